using System;
using Miberia.WebMap.Common.Core;

namespace Miberia.Web.VBUC
{
    /// <summary>
    /// Model of the migrated ADO Data control.
    /// </summary>
    public class ADODataControlHelper : IObservable
    {
        #region Properties

        /// <summary>
        /// Getter/Setter for Text.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Getter/Setter for Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Getter/Setter for Visible.
        /// </summary>
        public bool Visible { get; set; } = true;

        /// <summary>
        /// Getter/Setter for Enabled.
        /// </summary>
        public bool Enabled { get; set; } = true;

        #endregion Properties

        #region Handlers

        /// <summary>
        /// Getter/Setter for FirstClick.
        /// </summary>
        public EventHandler FirstClick { get; set; }

        /// <summary>
        /// Getter/Setter for PreviousClick.
        /// </summary>
        public EventHandler PreviousClick { get; set; }

        /// <summary>
        /// Getter/Setter for NextClick.
        /// </summary>
        public EventHandler NextClick { get; set; }

        /// <summary>
        /// Getter/Setter for LastClick.
        /// </summary>
        public EventHandler LastClick { get; set; }

        #endregion Handlers
    }
}
