/*
 * Common base for result packets: a success flag, an optional TknChg time, an error object and a
 * list of failure reasons, on top of the inherited Token.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class WebServiceResultPacket : WebServicePacket
    {
        public bool IsSuccessful { get; set; }
        public DateTime? TknChg { get; set; }
        public WebServiceError Error { get; set; }
        public List<ChoiceInt> ReasonsForFailure { get; set; }
    }
}
