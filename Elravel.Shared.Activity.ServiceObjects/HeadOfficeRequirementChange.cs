/*
 * Records a change to one requirement: to-do and product group keys, an integer state, an optional
 * fail reason key, notes, photo and signature.
 */
using Elravel.Shared.ServiceObjects;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class HeadOfficeRequirementChange : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Backing field for Notes. Assign through the property so that NotifyPropertyChangedBase
        /// raises the change notice.
        /// </summary>
        private string notes;
        public int ToDoKey { get; set; }
        public int ProdGrpKey { get; set; }
        public int State { get; set; }
        public int? FailReasonKey { get; set; }
        public string Notes
        {
            get
            {
                return this.notes;
            }
            set
            {
                this.notes = value;
                this.RaisePropertyChanged("Notes");
            }
        }
        public BlobReference Photo { get; set; }
        public BlobReference Sign { get; set; }
    }
}
