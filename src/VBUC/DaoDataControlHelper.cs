using Miberia.WebMap.Common.Core;

namespace Miberia.Web.VBUC
{
    /// <summary>
    /// Model of the migrated DAO Data control.
    /// </summary>
    public class DaoDataControlHelper : IObservable
    {
        #region Properties

        /// <summary>
        /// Getter/Setter for Text.
        /// </summary>
        public string Text { get; set; }

        #endregion Properties
    }
}
