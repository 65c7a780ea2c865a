namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents the email order method XML specs
    /// </summary>
    public class EmailOrderMethod
    {
        #region data members
        /// <summary>
        /// The address that orders are sent to by this method.
        /// </summary>
        public string EmailAddress { get; set; }
        #endregion data members
    }
}
