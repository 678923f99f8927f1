/*
 * Declares two delegate types for the wizard form: one takes a list of portable app entries, the
 * other returns one.
 */
#region

using System.Collections.Generic;
using Obrotia.CryptBox.PortableApps;
using DevExpress.XtraEditors;

#endregion

namespace Obrotia.CryptBox.Wizards
{
    public partial class CreatePortableAppSafeWizard : XtraForm
    {
        #region Delegates

        private delegate void DataReceivedDelegate(List<PortableAppListEntry> portableApps);

        /// <summary>
        /// Public, unlike the other delegate, so code outside the form can name this type.
        /// </summary>
        public delegate List<PortableAppListEntry> PortableAppListRefresher();

        #endregion
    }
}
