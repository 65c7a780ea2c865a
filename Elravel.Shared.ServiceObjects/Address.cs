/*
 * Carries one address for binding: a ChoiceInt type, three street lines, suburb, post code,
 * ChoiceInt state and country, optional coordinates and a Show flag for each part. Only
 * IsSameAsPrimary, SelectedCountry and SelectedState have backing fields. They call
 * RaisePropertyChanged on every set without comparing old and new values; the remaining members
 * raise nothing.
 */
using System;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents an address
    /// </summary>
    public class Address : NotifyPropertyChangedBase
    {
        #region data members
        private bool isSameAsPrimary;

        private GraphItem selectedCountry;

        private GraphItem selectedState;

        public int FieldKey { get; set; }

        /// <summary>
        /// Home/Work etc
        /// </summary>
        public ChoiceInt Type { get; set; }

        public string Street1 { get; set; }

        public string Street2 { get; set; }

        public string Street3 { get; set; }

        public string PostCode { get; set; }

        public string Suburb { get; set; }

        public ChoiceInt State { get; set; }

        public ChoiceInt Country { get; set; }

        public bool IsSameAsPrimary 
        {
            get { return this.isSameAsPrimary; }
            set
            {
                this.isSameAsPrimary = value;
                base.RaisePropertyChanged("IsSameAsPrimary");
            }
        }

        /// <summary>
        /// Nullable coordinates, so an address without a position holds null rather than 0,0.
        /// </summary>
        public double? Latitude { get; set; }

        public double? Longitude { get; set; }

        public bool ShowStreet1 { get; set; }

        public bool ShowStreet2 { get; set; }

        public bool ShowStreet3 { get; set; }

        public bool ShowPostCode { get; set; }

        public bool ShowSuburb { get; set; }

        public bool ShowState { get; set; }

        public bool ShowCountry { get; set; }

        /// <summary>
        /// SelectedCountry and SelectedState are GraphItem values kept apart from the ChoiceInt
        /// Country and State. Setting one pair leaves the other untouched, so code must copy
        /// between them itself.
        /// </summary>
        public GraphItem SelectedCountry
        {
            get { return this.selectedCountry; }
            set
            {
                this.selectedCountry = value;
                base.RaisePropertyChanged("SelectedCountry");
            }
        }

        public GraphItem SelectedState
        {
            get { return this.selectedState; }
            set
            {
                this.selectedState = value;
                base.RaisePropertyChanged("SelectedState");
            }
        }
        #endregion data members
    }
}
