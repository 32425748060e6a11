using System;
using System.Collections.Generic;
using Miberia.WebMap.Common.Messaging;
using Miberia.WebMap.Common.Attributes;


namespace Miberia.Web.DataTransfer
{
    /// <summary>
    /// Data tranfer that represent the ADO Data control.
    /// </summary>
    [DataTransfer("adodc")]
    public class AdoDataControl : IDataTransfer
    {
        #region Constants

        #endregion Constants

        #region Properties

        #region String Properties

        /// <summary>
        /// Getter/Setter for Text.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Getter/Setter for Name.
        /// </summary>
        public string Name { get; set; }

        #endregion String Properties

        #region Bool Properties

        /// <summary>
        /// Getter/Setter for Visible.
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Getter/Setter for Enabled.
        /// </summary>
        public bool Enabled { get; set; }

        #endregion Bool Properties

        #region Dictionary<TKey, TValue> Properties

        /// <summary>
        /// Getter/Setter for EventChanges.
        /// </summary>
        public Dictionary<string, bool> EventChanges { get; set; }

        #endregion Dictionary<TKey, TValue> Properties

        #region Abstract Options

        /// <summary>
        /// Explicit interface members keep the framework identifiers apart from the control's own
        /// properties on the transfer type.
        /// </summary>
        string IDataTransfer.Id { get; set; }

        /// <summary>
        /// Filled through the interface only; the mapper sets just the public properties.
        /// </summary>
        string IDataTransfer.MapperId { get; set; }

        /// <summary>
        /// Only reachable through an IDataTransfer reference, never through this class directly.
        /// </summary>
        Dictionary<string, string> IDataTransfer.References { get; set; }

        #endregion Abstract Options
        #endregion Properties

        #region Member Variables

        #endregion Member Variables
    }
}
