/*
 * Carries a single Text value for the DAO data control helper between server and client, under the
 * data transfer key "daodatach". DaoDataControlHelperMapper fills it from the server control.
 */
using System;
using System.Collections.Generic;
using Miberia.WebMap.Common.Messaging;
using Miberia.WebMap.Common.Attributes;


namespace Miberia.Web.DataTransfer
{
    /// <summary>
    /// Data tranfer that represent the DAO DataControl helper.
    /// </summary>
    [DataTransfer("daodatach")]
    public class DaoDataControlHelper : IDataTransfer
    {
        #region Constants

        #endregion Constants

        #region Properties

        #region String Properties

        /// <summary>
        /// Getter/Setter for Text.
        /// </summary>
        public string Text { get; set; }

        #endregion String Properties

        #region Abstract Options

        /// <summary>
        /// Id, MapperId and References are implemented explicitly, so they can be reached only
        /// through an IDataTransfer reference, not on the class itself.
        /// </summary>
        string IDataTransfer.Id { get; set; }

        string IDataTransfer.MapperId { get; set; }

        Dictionary<string, string> IDataTransfer.References { get; set; }

        #endregion Abstract Options
        #endregion Properties

        #region Member Variables

        #endregion Member Variables
    }
}
