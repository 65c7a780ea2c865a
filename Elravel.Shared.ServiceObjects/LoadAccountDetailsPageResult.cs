/*
 * Result packet for an account details page. It carries the Desc text, the account type and the
 * active flag, along with the detail pages and the order-entry settings. Its flags say whether
 * Desc and IsActive may be edited and whether the customer tab shows, and it inherits the Terms
 * list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class LoadAccountDetailsPageResult : WebServiceTermResultPacket
    {
        public string Desc { get; set; }
        public ChoiceInt AccountType { get; set; }  // includes choices
        public bool IsActive { get; set; }
        public List<AccountDetailPage> DetailPages { get; set; }

        // For order entry
        public bool EnableOrderEntry { get; set; }
        public string LoginEmailAddress { get; set; }

        public bool IsDescriptionEditable { get; set; }
        public bool IsActiveEditable { get; set; }
        public bool ShowCustomerTab { get; set; }
    }
}
