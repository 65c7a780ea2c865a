/*
 * Defines the item types carried inside the result packets of MobileServiceMessage.cs, such as
 * TodayItem, TripZoneItem, UserAdvFilterHdr and the Wrs classes. They are plain auto-property
 * holders, and only UserAdvFilterHdr has a constructor, which gives it an empty detail list.
 * Nullable properties allow a value to be absent, while non-nullable ones fall back to 0, false or
 * DateTime.MinValue when unset.
 */
using System;
using System.Collections.Generic;
using Elravel.Shared.ServiceObjects;
using Elravel.Shared.Activity.ServiceObjects;
using Elravel.Shared.OrderEntry.ServiceObjects;

namespace Elravel.MobileService.ServiceObjects
{
        /// <summary>
        /// SubFilters stays null unless set, because this type has no constructor to create the
        /// list.
        /// </summary>
        public class ProductFilter
        {
            public int Key { get; set; }
            public string Desc { get; set; }
            public List<ChoiceInt> SubFilters { get; set; }
        }

        public class TodayItem
        {
            public int Key { get; set; }
            public string Displayname { get; set; }
            public string CallType { get; set; }
            /// <summary>
            /// StartTime and EndTime are non-nullable and read DateTime.MinValue if unset, while
            /// CreatedDay, DueDay and Reminder are nullable and can be null.
            /// </summary>
            public DateTime StartTime { get; set; }
            public DateTime EndTime { get; set; }
            public Boolean Firm { get; set; }
            public int Acctkey { get; set; }
            public string Street1 { get; set; }
            public string Suburb { get; set; }
            public string PostCode { get; set; }
            public string State { get; set; }
            public string Number { get; set; }
            public int ObjectiveKey { get; set; }
            public string Objectivedesc { get; set; }
            public string Notes { get; set; }
            public Boolean Complete { get; set; }
            public DateTime? CreatedDay { get; set; }
            public DateTime? DueDay { get; set; }
            public DateTime? Reminder { get; set; }
            public int UserKey { get; set; }
            public int CallTypeKey { get; set; }
        }

        public class ToDoHistoryItem
        {
            public DateTime StartDate { get; set; }
            public string Desc { get; set; }
            public string Notes { get; set; }
            /// <summary>
            /// Photo and signature each come as a key plus a type code; both ints read 0 when the
            /// service sets none.
            /// </summary>
            public int PhotoKey { get; set; }
            public int PhotoType { get; set; }
            public int SigKey { get; set; }
            public int SigType { get; set; }
            public string GInfo { get; set; }
        }

        public class TripZoneAccountItem
        {
            public int Key { get; set; }
            public string Desc { get; set; }
            public string Suburb { get; set; }
        }

        public class TripZoneItem
        {
            public int TripZoneKey { get; set; }
            public string TripZoneDesc { get; set; }
            public string Colour { get; set; }
            /// <summary>
            /// AppliedDate is nullable and kept apart from the Applied flag, so check HasValue
            /// before using the date.
            /// </summary>
            public DateTime? AppliedDate { get; set; }
            public Boolean Applied { get; set; }
            public int DspOrder { get; set; }
            public bool IsSystem { get; set; }
        }

        public class UserAdvFilterDetail
        {
            public string Desc { get; set; }
            public int FilterFieldKey { get; set; }
            public int FilterType { get; set; }
            public int SubKey { get; set; }
        }

        public class UserAdvFilterHdr
        {
            public int FilterKey { get; set; }
            public int UserKey { get; set; }
            public int FilterType { get; set; }
            public string FilterDesc { get; set; }
            public string Color { get; set; }
            public bool IsSelected { get; set; }
            public int DspOrder { get; set; }
            public bool IsSystem { get; set; }
            /// <summary>
            /// Details hold no FilterKey of their own, so they are tied to a header only by sitting
            /// in its list.
            /// </summary>
            public List<UserAdvFilterDetail> UserAdvFilterDetails { get; set; }


            /// <summary>
            /// The constructor gives each new header an empty detail list so callers can add
            /// details at once without a null check; it also sets DspOrder to 0 and IsSelected to
            /// false, the values those properties would take anyway.
            /// </summary>
            public UserAdvFilterHdr()
            {
                UserAdvFilterDetails = new List<UserAdvFilterDetail>();
                DspOrder = 0;
                IsSelected = false;
            }
        }

        public class WrsSetting
        {
            public int Id { get; set; }

            public string Type { get; set; }

            /// <summary>
            /// Type and Value are both strings, so any numeric or boolean setting must be parsed by
            /// whoever reads it.
            /// </summary>
            public string Value { get; set; }
        }

        public class WrsDeal
        {
            public int DealKey { get; set; }

            public string DealDesc { get; set; }

            public int DealSetKey { get; set; }

            public string DealSetDesc { get; set; }

            public int DiscKey { get; set; }

            public string DiscDesc { get; set; }

            /// <summary>
            /// FromDate and EndDate are nullable here and in WrsPrice, so an entry may carry either
            /// bound, both or neither.
            /// </summary>
            public DateTime? FromDate { get; set; }

            public DateTime? EndDate { get; set; }

        }

        public class WrsPrice
        {
            public int Prodkey { get; set; }

            public string ProdDesc { get; set; }

            public string ProdId { get; set; }

            public string PriceListDesc { get; set; }

            /// <summary>
            /// ListPrice and SalePrice are decimal, which keeps amounts like 1.10 exact where a
            /// double would round them; both read 0 when unset.
            /// </summary>
            public decimal ListPrice { get; set; }

            public decimal SalePrice { get; set; }

            public DateTime? FromDate { get; set; }

            public DateTime? EndDate { get; set; }

        }

        public class WrsProd
        {
            public int Prodkey { get; set; }

            public string ProdDesc { get; set; }

            public string ProdId { get; set; }

            public string TaxCode { get; set; }

            public string RelId { get; set; }

            public int FieldKey { get; set; }

        }

        public class WrsCalcOrder
        {

            public int AcctKey { get; set; }

            public string InvoiceNo { get; set; }

            /// <summary>
            /// Products, Discounts and ChangeableDiscounts use the same types as the matching
            /// properties of LoadOrderPageResult.
            /// </summary>
            public List<OrderableProduct> Products { get; set; }

            public List<Discount> Discounts { get; set; }

            public List<Discount> ChangeableDiscounts { get; set; }

        }

        public class WrsClaim
        {
            public int Wcl_Id { get; set; }

            public string Wholesaler { get; set; }

            public string Wcl_Wholesaler { get; set; }

            public int Wcl_Distkey { get; set; }

            public string Wcl_Statecode { get; set; }

            public string Wcl_Num { get; set; }

            public string Wcl_Batch { get; set; }

            public string Wcl_Filename { get; set; }

            public string Wcl_Filetype { get; set; }

            public int Wcl_Userkey { get; set; }

            public string Loaded_By { get; set; }

            public DateTime Wcl_Loaded { get; set; }

            /// <summary>
            /// Wcl_Processed is a nullable bool with three states, true, false and null, held apart
            /// from the int Wcl_Status.
            /// </summary>
            public bool? Wcl_Processed { get; set; }

            public int Wcl_Status { get; set; }

            public string File { get; set; }

        }

        public class WrsAudit
        {

            public int Wau_Wcl_Id { get; set; }

            public string Wau_Type { get; set; }

            public DateTime Wau_Date_Modified { get; set; }

            public int Wau_Lineno { get; set; }

            public string Wau_Custno { get; set; }

            public string Wau_Custname { get; set; }

            public string Wau_ItemNo { get; set; }

            public string Wau_Itemdesc { get; set; }

            /// <summary>
            /// Wau_Invdate is a string, unlike the DateTime Wau_Date_Modified, so no date parsing
            /// happens in this type.
            /// </summary>
            public string Wau_Invdate { get; set; }

            public string Wau_Field_Modified { get; set; }

            /// <summary>
            /// Wau_Oldvalue and Wau_NewValue are strings whatever field Wau_Field_Modified names,
            /// so values of any type arrive as text.
            /// </summary>
            public string Wau_Oldvalue { get; set; }

            public string Wau_NewValue { get; set; }
        }

        public class WrsData
        {
            public string Category { get; set; }

            public int Key1 { get; set; }

            public string Str1 { get; set; }

            public string Str2 { get; set; }

            public int Wmp_Id { get; set; }

            public string Wmp_Type { get; set; }

            public string Wmp_Str1 { get; set; }

            public string Wmp_Str2 { get; set; }

            /// <summary>
            /// Wmp_Key, Wmp_Value, Wmp_Value2, Date1 and Date2 are nullable and may be absent,
            /// while Key1 and Wmp_Id are plain ints that read 0 when unset.
            /// </summary>
            public int? Wmp_Key { get; set; }

			/// <summary>
			/// Wmp_Value and Wmp_Value2 are double rather than decimal, so they carry binary
			/// floating-point rounding.
			/// </summary>
			public double? Wmp_Value { get; set; }

			public double? Wmp_Value2 { get; set; }

            public DateTime? Date1 { get; set; }

            public DateTime? Date2 { get; set; }
        }

}
