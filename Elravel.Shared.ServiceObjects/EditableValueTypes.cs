/*
 * Lists nine kinds of editable value, numbered from 1 up, so a zero default names no member.
 */
using System;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public enum EditableValueTypes
    {
        String = 1, Int = 2, Decimal = 3, SingleChoice = 4, Boolean = 5, DateTime = 6, Currency = 7, MultiChoice = 8, Image = 9
    }
}
