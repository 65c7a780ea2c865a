/*
 * Extends ListItemWithType with an IsActive flag for user search entries.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class UserSearchListItemWithType : ListItemWithType
    {
        public bool IsActive { get; set; }
    }
}
