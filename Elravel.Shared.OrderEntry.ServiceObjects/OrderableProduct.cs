namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    using System;
    using System.Collections.Generic;
    using Elravel.Shared.ServiceObjects;

    /// <summary>
    /// Product as offered in an order, carrying its units, current lines, account prices, discount
    /// eligibility and last order history.
    /// </summary>
    public class OrderableProduct
    {
        public int Key { get; set; }
        ///<summary>
        /// Available Pack / Unit combinations, with inital all the same price
        ///</summary>
        public List<OrderUnit> OrderUnits { get; set; }
        ///<summary>
        /// The Contents of the order for this product. If TotalQty>0 then dev should show this, otherwise show OrderUnits
        ///</summary>
        public List<OrderLine> OrderLines { get; set; }

        ///<summary>
        /// The Selected account details, not just price. This updates automatically when the account changes.
        ///</summary>
        public DistPrice DistAcct { get; set; }
        ///<summary>
        /// Selected manual discount, must be null if there is a setovr or nisovr
        ///</summary>
        public int? Disc { get; set; }

        ///<summary>
        /// Selected manual discount override allowed?, must be null if there is a setovr or nisovr
        ///</summary>
        public int? DiscOvr { get; set; }

        ///<summary>
        /// Selected manual discount override is target set
        ///</summary>
        public int? SetOvr { get; set; }

        ///<summary>
        ///NIS Override 
        ///</summary>
        public bool NISOvr { get; set; }

        ///<summary>
        /// Distributor/Account specific prices
        ///</summary>
        public List<DistPrice> DistAccts { get; set; }
        ///<summary>
        /// Deal sets this is part of
        ///</summary>
        public List<int> DealSets { get; set; }
        ///<summary>
        /// Groups this is part of
        ///</summary>
        public List<int> GrpKeys { get; set; }
        ///<summary>
        /// Any content items (Webpages)
        ///</summary>
        public List<ContentListItem> Content { get; set; }
        ///<summary>
        /// Any default filter descriptions too, do this when the product is picked then it saves this separately and doesn't need to keep asking the server
        ///</summary>
        public string Desc { get; set; }
        ///<summary>
        /// The code
        ///</summary>
        public string EAN { get; set; }
        ///<summary>
        /// The public ID (possibly the same as EAN)
        ///</summary>
        public string ID { get; set; }
        ///<summary>
        /// Configured Label for Product.Field1 which does not have any default filter labels, returns string.Empty if no filter assigned
        ///</summary>
        public string Field1 { get; set; }
        ///<summary>
        /// Configured Label for Product.Field2 which does not have any default filter labels, returns string.Empty if no filter assigned
        ///</summary>
        public string Field2 { get; set; }
        ///<summary>
        /// Whether this is marked as New
        ///</summary>
        public bool IsNew { get; set; }
        ///<summary>
        /// The Rounding Qty
        ///</summary>
        public int RndQty { get; set; }
        ///<summary>
        /// Last Order Qty
        ///</summary>
        public int? LOQty { get; set; }
        ///<summary>
        /// Last Order NIS
        ///</summary>
        public decimal? LONIS { get; set; }
        ///<summary>
        /// Last Order Date
        ///</summary>
        public DateTime? LODate { get; set; }
        ///<summary>
        /// Whether this is on core stock range for the account +DC/Branch?
        ///</summary>
        public bool? IsCor { get; set; }
        ///<summary>
        /// Text description of the range/core details for the account, either QAP message or a calculation (eg 75% cumDisc)
        ///</summary>
        public string RangeRank { get; set; }
        ///<summary>
        /// The suggested order if there is one defined for this account at this unit time
        ///</summary>
        public int? SuggestedOrder { get; set; }
        ///<summary>
        /// Eligibility of Discounts for the selected Account/Alt Addr
        ///</summary>
        public List<int> Discs { get; set; }
        ///<summary>
        /// All discounts currently allowable for product based on product config (not individual account/alt eligiblity)
        ///</summary>
        public List<Rel> DiscsAll { get; set; }
        /// <summary>
        /// The discount amount for the product based on the NIS/RRP delta, when selected account has a NIS override, Null for RRP override
        /// </summary>
        public decimal? DiscAmt { get; set; }
        /// <summary>
        /// Whether the product has changed in some way, so PRODUCTINFO needs calling
        /// </summary>
        public bool HasChanged { get; set; }
        /// <summary>
        /// This is the uncapped calculated discount, so will be +ve if a discount and -ve if a premium
        /// </summary>
        public double CalcDisc { get; set; }
        /// <summary>
        /// The WF Previous Key (eg link to inventory or a list etc)
        /// </summary>
        public int PrevKey { get; set; }
        /// <summary>
        /// The WF Previous Type
        /// </summary>
        public int PrevType { get; set; }
    }
}
