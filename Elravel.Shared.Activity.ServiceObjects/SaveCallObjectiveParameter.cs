/*
 * Wraps the single call objective to save in a WebServiceParameterPacket.
 */
using Elravel.Shared.ServiceObjects;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class SaveCallObjectiveParameter : WebServiceParameterPacket
    {
        public CallObjectiveListItem CallObjective { get; set; }
    }
}
