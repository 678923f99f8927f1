using System;
using System.Security.Principal;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Security;
using Obrotia.Logging;
using System.Runtime.InteropServices;
using AbInfoForms.Forms;
using AbFlexTrans;

namespace Obrotia.CryptBox.Framework
{
	/// <summary>
	/// Provides helper methods to work with Vista's
	/// UAC (User Account control) features.
	/// </summary>
    public static class VistaSecurity
    {
        internal const int BCM_FIRST = 0x00001600;
        /// <summary>
        /// 0x1600 + 0x0C = 0x160C, the button message that turns the UAC shield icon on or off.
        /// </summary>
        internal const int BCM_SETSHIELD = (BCM_FIRST + 0x000C);
        [DllImport("user32")]
        public static extern uint SendMessage(
          IntPtr hWnd,      // handle to destination window 
          uint msg,       // message 
          uint wParam,  // first message parameter 
          uint lParam   // second message parameter 
        );

		/// <summary>
		/// Determines whether the operating system 
		/// is Windows Vista OR WITH UAC Support ENABLED
		/// </summary>
		/// <returns></returns>
		public static bool IsVistaOrHigher()
		{
            return System.Environment.OSVersion.Version.Major >= 6;
		}
		/// <summary>
		/// Determine if the current user has 
		/// Admin rights
		/// </summary>
		/// <returns></returns>
		public static bool IsAdmin()
		{
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);

		}

		/// <summary>
		/// Adds a UAC shield to the given buttons instance. 
		/// All events from the button will immediately 
		/// trigger the UAC credentials dialog because 
		/// the program has to get admin rights.
		/// </summary>
		/// <remarks>
		/// This method does not check if UAC is 
		/// turned on at all. However, on systems that
		/// do not support UAC, this method will have no effect. 
		/// </remarks>
		/// <param name="b"></param>
		public static void AddShieldToButton(Button b)
		{
            // Only the system button renderer draws the shield, so FlatStyle must be System before
            // the message is sent.
            b.FlatStyle = FlatStyle.System;
            // A nonzero lParam turns the shield on. Reading b.Handle creates the window handle if
            // it does not exist yet.
            SendMessage(b.Handle, BCM_SETSHIELD, 0, 0xFFFFFFFF);
        }
        /// <summary>
        /// Restarts the current instance of CryptBox with arguments and
        /// elevated credentials.
        /// </summary>
        public static void RestartElevated()
        {
            RestartElevated("");
        }

        /// <summary>
        /// Restarts the current instance of CryptBox with arguments and
        /// elevated credentials.
        /// </summary>
        /// <param name="arguments"></param>
        public static void RestartElevated(string arguments)
        {
            Restart(arguments, true);
        }

        /// <summary>
        /// Restarts the current instance of CryptBox with arguments and
        /// elevated credentials if UAC is enabled as long as the user
        /// accepts the UAC dialog.
        /// </summary>
        /// <param name="arguments"></param>
        /// <param name="elevated"></param>
		public static void Restart(string arguments, bool elevated)
		{
			ProcessStartInfo psi = new ProcessStartInfo();
			// The runas verb only works through the shell, so UseShellExecute must stay true.
			psi.UseShellExecute = true;
			psi.WorkingDirectory = Environment.CurrentDirectory;
			psi.FileName = Application.ExecutablePath;

			// indicate that the process should be elevated 
			if(elevated)
			{
				// Makes the shell start the new copy with administrator rights, which shows the
				// UAC prompt.
				psi.Verb ="runas";
			}

			psi.Arguments = arguments;

			try
			{
				Process.Start(psi);
			}
			catch(Win32Exception)
			{
				// The user refused to allow privileges elevation.
				// Do nothing and return directly ...
				return;
			}

			// The current instance exits only after the new one has started. If the start fails,
			// the caller keeps running.
			try
			{
				Application.Exit(); // Quit itself
			}
			catch {}
		}

        /// <summary>
        /// Returns true whenever the user lacks admin rights, whether or not a restart was
        /// requested, so callers can drop the privileged action. Returns false when already admin.
        /// </summary>
        public static bool ShowElevationFormIfNecessary()
        {
            return ShowElevationFormIfNecessary("");
        }

        public static bool ShowElevationFormIfNecessary(string arguments)
        {
            if (!Obrotia.CryptBox.Framework.VistaSecurity.IsAdmin())
            {
                Simple2ChoicesForm form = new Simple2ChoicesForm(StringConstants.ApplicationName, LanguageManager.Instance.GetTranslation("VistaSecurity.AdminPrivileges", "Administrator Rechte benötigt"),
                    Properties.Resources.Warning_smaller, LanguageManager.Instance.GetTranslation("VistaSecurity.AdminPrivileges2", "Administratorrechte anfordern"),
                    LanguageManager.Instance.GetTranslation("VistaSecurity.AdministrativeDescription", "Startet CryptBox neu und fordert Administratorrechte an"),
                    StringConstants.Cancel, LanguageManager.Instance.GetTranslation("VistaSecurity.CancelDescription", ""));
                // Only Yes restarts. Any other result, including cancel, still returns true.
                if (form.ShowDialog() == DialogResult.Yes)
                {
                    RestartElevated(arguments);
                }
                return true;
            }
            return false;
        }
    }
}
