/*
 * Shows one safe or encrypted drive as a fixed-size tile with its name, drive letter, size,
 * encryption strength, type and a set of action links, and keeps the tile in step with the drive's
 * state. The constructor subscribes to the drive's state change and fills the tile, and each later
 * change calls SetControls again on the UI thread. Action clicks do no work here beyond the AES
 * upgrade arrow: they raise OnSafeDriveControlAction with an action value for the host to carry
 * out. Pressing and moving on the left stripe shows a screen outline of the tile and raises the
 * drag events so the host can reorder tiles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obrotia.CryptBox.Framework.BuyForms;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.Framework.Properties;
using Obrotia.CryptBox.Storage;
using SafeDriveHandler = Obrotia.CryptBox.Storage.SafeDriveHandler;
using Obrotia.Info;
using System.Drawing.Drawing2D;
using AbFlexTrans;
using DevExpress.XtraEditors;

namespace Obrotia.CryptBox.Framework.Controls
{
	/// <summary>
	/// One panel per safe or drive. Clicks on an action are passed to the host through
	/// OnSafeDriveControlAction, and dragging the left stripe reports BeginDrag,
	/// DragLocationChanged and EndDrag so the host can reorder panels.
	/// </summary>
	public class SafeDriveControl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Each drag event is raised with this control as sender and null event args: BeginDrag on
		/// the first move after a left press, DragLocationChanged on throttled moves, and EndDrag
		/// on release after a drag.
		/// </summary>
		public event EventHandler BeginDrag;
		public event EventHandler EndDrag;
		public event EventHandler DragLocationChanged;

		/// <summary>
		/// Raised with ToggleState, ShowOptions, OpenLocation or FileTransfer; OpenLocation and
		/// FileTransfer are raised only while the drive is open.
		/// </summary>
		public event SafeDriveControlActionInvoker OnSafeDriveControlAction;


		/// <summary>
		/// The drive model behind the tile; its runtime type (EncryptedDisk, FileContainer or
		/// SysSafeDrive) picks the image and type text in SetControls.
		/// </summary>
		private SafeDrive safeDrive;
		

		/// <summary>
		/// Press position in stripe coordinates, kept for the whole drag so the outline stays
		/// offset by the grab point.
		/// </summary>
		private Point startPoint;
		/// <summary>
		/// Reference control whose client area IsCursorOutside tests the cursor against.
		/// </summary>
		private Control Proxyparent;
		/// <summary>
		/// Set by a left press on the stripe and cleared on release.
		/// </summary>
		private volatile bool isMouseDown;
		/// <summary>
		/// Set on the first move after a press; together with isMouseDown it makes BeginDrag and
		/// EndDrag come in pairs.
		/// </summary>
		private volatile bool isDragging;
		/// <summary>
		/// Stripe-relative position of the last DragLocationChanged, used as the base for the 20 px
		/// throttle.
		/// </summary>
		private Point lastBroadcastPoint = Point.Empty;

		/// <summary>
		/// Translated captions cached by UpdateLanguage, which SetControls reads instead of calling
		/// the translator on each refresh.
		/// </summary>
		private string lockSafe, unlockSafe, showPasswordManager, gotoSafeLocation;

		private IContainer components;
		private DevExpress.XtraTab.XtraTabPage tabPage;
		private SimpleButton btnSep;
		private GroupControl groupControlActions;
		private PictureEdit picEditUnlockSafe;
		private LabelControl lblUnlockSafe;
		private PictureEdit pctOpenLocation;
		private LabelControl lblOptions;
		private LabelControl lblOpenLocation;
		private PictureEdit pictureEdit2;
		private PictureEdit pctAddFolder;
		private LabelControl lblAddFolder;
		private LabelControl lblDriveLetter;
		private LabelControl lblSafeName;
		private PictureEdit pctMain;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private Panel pnlHighlightColor;
		private LabelControl lblSize;
		private LabelControl lblEncryptedAs;
		private LabelControl lblEncryptionBitLength;
		private PictureBox pictureBox1;
		private LabelControl lblSafeDriveType;
		private LabelControl lblSafeDriveTypeVal;


		public SafeDriveControl(SafeDrive safeDrive)
		{
			InitializeComponent();

			this.safeDrive = safeDrive;
			this.safeDrive.OnStateChanged += new MethodInvoker(safeDrive_OnStateChanged);

			// This must run before UpdateUI, because SetControls reads lockSafe, unlockSafe and
			// gotoSafeLocation; without it those labels would get null text.
			UpdateLanguage();
			
			UpdateUI();
		}

		/// <summary>
		/// Sets the static captions and refills the cached strings, but does not call SetControls;
		/// on a live tile, lblUnlockSafe and lblSafeName keep the default captions set here until
		/// the next UpdateUI.
		/// </summary>
		public void UpdateLanguage()
		{
			lblUnlockSafe.Text = LanguageManager.Instance.GetTranslation("SafeDriveControl.lblUnlockSafe", "Unlock Safe");
			lblOptions.Text = LanguageManager.Instance.GetTranslation("SafeDriveControl.lblOptions", "Options");
			lblOpenLocation.Text = LanguageManager.Instance.GetTranslation("SafeDriveControl.lblOpenLocation", "Go to Safe location");
			lblAddFolder.Text = LanguageManager.Instance.GetTranslation("SafeDriveControl.lblAddFolder", "Add data to safe");
			// Placeholder only; SetControls replaces it with the real safe name.
			lblSafeName.Text = LanguageManager.Instance.GetTranslation("SafeDriveControl.lblSafeName", "Some Safe Name");

			lockSafe = LanguageManager.Instance.GetTranslation("SafeDriveControl.lockSafe", "Lock Safe");
            unlockSafe = LanguageManager.Instance.GetTranslation("SafeDriveControl.unlockSafe", "Unlock Safe");
            showPasswordManager = LanguageManager.Instance.GetTranslation("SafeDriveControl.showPasswordManager", "show Password Manager");
            gotoSafeLocation = LanguageManager.Instance.GetTranslation("SafeDriveControl.gotoSafeLocation", "Go to Safe Location");

			lblEncryptedAs.Text = LanguageManager.Instance.GetTranslation("SafeDriveControl.encryptedWith", "Encrypted with:");
            
            groupControlActions.Text = LanguageManager.Instance.GetTranslation("SafeDriveControl.groupControlActions", "Actions");
        }

		/// <summary>
		/// Read through to the drive on each call, so it follows renames without a refresh.
		/// </summary>
		public string SafeName
		{
			get { return safeDrive.SafeName; }
		}

		/// <summary>
		/// Subscribed in the constructor; every state change of the drive refreshes the whole tile.
		/// </summary>
		private void safeDrive_OnStateChanged()
		{
			UpdateUI();
		}
		
		//-----------------------------------------------------------------------------
		private void UpdateUI()
		{
			// OnStateChanged may be raised off the UI thread, so the refresh is marshalled back
			// and waits until it finishes.
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(SetControls));
				return;
			}
			SetControls();
		}

		//---------------------------------------------------------------------------------------
		private void SetControls()
		{
			lblSafeName.Text = safeDrive.SafeName;

			// The same link locks or unlocks depending on the current state, and its click always
			// raises ToggleState.
			lblUnlockSafe.Text = safeDrive.IsOpen ? lockSafe : unlockSafe;
			pctOpenLocation.Enabled = lblOpenLocation.Enabled = safeDrive.IsOpen;
			// Builds the font from the current one, so family and size stay and only the bold flag
			// follows the open state.
			lblOpenLocation.Font = new Font(lblOpenLocation.Font, safeDrive.IsOpen ? FontStyle.Bold : FontStyle.Regular);
			lblOpenLocation.ForeColor = safeDrive.IsOpen ? Color.Blue : Color.Gray;

			// Adding data is enabled exactly when the drive is open.
			bool fileTransferActive = safeDrive.IsOpen;
			pctAddFolder.Enabled = lblAddFolder.Enabled = fileTransferActive;
			lblAddFolder.Font = new Font(lblAddFolder.Font, fileTransferActive ? FontStyle.Bold : FontStyle.Regular);
			lblAddFolder.ForeColor = fileTransferActive ? Color.Blue : Color.Gray;

			// Generic image for the open state; the type blocks below replace the picture for the
			// three drive types they test.
			pctMain.EditValue = safeDrive.IsOpen ? Resources.safeoffen : Resources.safegeschlossen;
			// A drive letter of E shows as "E:".
			lblDriveLetter.Text = safeDrive.DriveLetter + @":";
			// The formatted size of DiskSpace, wrapped in parentheses.
			lblSize.Text = string.Format("({0})", DirectoryHelper.GetSizeAsString(safeDrive.DiskSpace));

			lblOpenLocation.Text = gotoSafeLocation;

            // Every type other than AES256 is shown as AES-128.
            lblEncryptionBitLength.Text = safeDrive.EncryptionType == EncryptionEnum.AES256 ? "AES-256" : "AES-128";
		    // The upgrade arrow shows only for drives that are not yet AES-256.
		    pictureBox1.Visible = safeDrive.EncryptionType != EncryptionEnum.AES256;

			// These type checks are separate ifs, not else-ifs, so a drive matching more than one
			// gets the text and image of the last matching block.
			if (safeDrive is EncryptedDisk)
			{
				lblSafeDriveTypeVal.Text = LanguageManager.Instance.GetTranslation("DriveControl.EncryptedDrive", "Verschlüsseltes Laufwerk");
				pctMain.Image = safeDrive.IsOpen
					? Resources.safeoffen_nonsyssafedrive
					: Resources.safegeschlossen_nonsyssafedrive;

				EncryptedDisk enc = safeDrive as EncryptedDisk;
				// The as-cast can only be non-null here, since the is-check passed.
				if (enc != null && enc.EncryptionStatus == SafeDriveHandler.TCEncryptionStatus.Encrypting)
				{
					// While encryption runs, progress is appended with two decimals, e.g. 42.5
					// gives "...: 42.50%".
					lblSafeDriveTypeVal.Text += string.Format(": {0:0.00}%", enc.EncryptedPercent);
				}
			}

			// File-based safes show the safe text and file container images in place of the
			// generic ones.
			if (safeDrive is FileContainer)
			{
				lblSafeDriveTypeVal.Text = LanguageManager.Instance.GetTranslation("DriveControl.EncryptedSafe", "Safe");
				pctMain.Image = safeDrive.IsOpen
					? Resources.safeoffen_filecontainer
					: Resources.safegeschlossen_filecontainer;
			}


			// This block runs last and overrides the open/closed enabling above. A system drive
			// always shows the open image, cannot be toggled or filled, and can always be located.
			if (safeDrive is SysSafeDrive)
			{
				// Replaces any type text set above, including encryption progress.
				lblSafeDriveTypeVal.Text = LanguageManager.Instance.GetTranslation("DriveControl.EncryptedSystemDrive", "Verschlüsseltes Systemlaufwerk");
                pctMain.Image = Resources.safeoffen_syssafedrive;
			    
                lblUnlockSafe.Enabled = false;
			    picEditUnlockSafe.Enabled = false;
			    
                pctAddFolder.Enabled = false;
			    lblAddFolder.Enabled = false;

                lblUnlockSafe.Font = new Font(lblUnlockSafe.Font, FontStyle.Regular);
                lblUnlockSafe.ForeColor = Color.Gray;

                lblAddFolder.Font = new Font(lblAddFolder.Font, FontStyle.Regular);
                lblAddFolder.ForeColor = Color.Gray;
                
                pctOpenLocation.Enabled = lblOpenLocation.Enabled = true;
                lblOpenLocation.Font = new Font(lblOpenLocation.Font, FontStyle.Bold);
                lblOpenLocation.ForeColor = Color.Blue;
            }

			// Repaints the stripe in case HighlightColor changed.
			pnlHighlightColor.Invalidate();
		}
		
		//-----------------------------------------------------------------------------
		private void pictureBox1_Click(object sender, EventArgs e)
		{
		    // An open safe falls through to the warning below. The wizard is only offered for a
		    // closed safe below AES-256.
		    if (!safeDrive.IsOpen)
		    {
                // An AES-256 safe skips the upgrade and reaches the warning below.
                if (safeDrive.EncryptionType != EncryptionEnum.AES256)
                {
                    // With this product model the full-version purchase dialog is shown instead of
                    // the wizard, and the tile is not refreshed.
                    if (Obrotia.Info.CheckInitAuto.checkInitAuto == Obrotia.Info.ProductModel.Licence300)
                    {
                        BuyFullVersionForm frmBuy = new BuyFullVersionForm();
                        frmBuy.ShowDialog();
                        return;
                    }
                    
                    // The wizard is modal; the refresh after it shows the new encryption type and
                    // hides the arrow once the drive is AES-256.
                    new Upgrade128To256Wizard(this.safeDrive as NonSysSafeDrive).ShowDialog();
		            UpdateUI();
		            return;
		        }
		    }
            // Reached whenever neither return above was taken.
            XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("SafeDriveControl.IsOpen", "Please close Safedrive first"),
                                LanguageManager.Instance.GetTranslation("SafeDriveControl.IsOpenTitle", "Safe open"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}


		/// <summary>
		/// Shared by the label and its picture. The refresh runs after the host's handler returns,
		/// so a state change the handler makes synchronously is shown at once.
		/// </summary>
		private void lblUnlockSafe_Click(object sender, EventArgs e)
		{
			if (OnSafeDriveControlAction != null)
			{
				OnSafeDriveControlAction(this, SafeDriveControlAction.ToggleState);
			}

			UpdateUI();
		}

		/// <summary>
		/// Also wired to pictureEdit2, so both the icon and the label open the options.
		/// </summary>
		private void lblOptions_Click(object sender, EventArgs e)
		{
			if (OnSafeDriveControlAction != null)
			{
				OnSafeDriveControlAction(this, SafeDriveControlAction.ShowOptions);
			}

			UpdateUI();
		}

		private void lblOpenLocation_Click(object sender, EventArgs e)
		{			
			// This check applies to every drive type, including a system drive whose link
			// SetControls always enables, so a closed system drive ignores the click.
			if (!safeDrive.IsOpen)
				return;

			if (OnSafeDriveControlAction != null)
			{
				OnSafeDriveControlAction(this, SafeDriveControlAction.OpenLocation);
			}
		}


		/// <summary>
		/// Shared by pctAddFolder and lblAddFolder; nothing is raised for a closed drive, whatever
		/// the link's enabled state.
		/// </summary>
		private void lblAddFolder_Click(object sender, EventArgs e)
		{
			if (!safeDrive.IsOpen)
				return;

			if (OnSafeDriveControlAction != null)
			{
				OnSafeDriveControlAction(this, SafeDriveControlAction.FileTransfer);
			}
		}

		private void pnlHighlightColor_Paint(object sender, PaintEventArgs e)
		{
			// Transparent means no stripe is drawn.
			if (safeDrive.HighlightColor == Color.Transparent)
				return;

			// A 90° angle runs the gradient from the highlight color at the top to the panel
			// background at the bottom.
			using (LinearGradientBrush brush = new LinearGradientBrush(pnlHighlightColor.ClientRectangle, safeDrive.HighlightColor, this.BackColor, 90, false))
			{
				// The brush and the fill use the same rectangle, so the gradient spans the whole
				// stripe height.
				e.Graphics.FillRectangle(brush, pnlHighlightColor.ClientRectangle);
			}
		}
		
		//-----------------------------------------------------------------------------
		private void pnlHighlightColor_MouseDown(object sender, MouseEventArgs e)
		{
			// Right and middle presses neither start a drag nor show the outline.
			if (e.Button != MouseButtons.Left)
				return;

			isMouseDown = true;
			startPoint = e.Location;
			// With (0,0) as the last point, the first broadcast comes once the cursor is more than
			// 20 px from the stripe origin on either axis.
			lastBroadcastPoint = Point.Empty;

			// Create the outline
			// ----------------------------
			Bitmap img = new Bitmap(Width, Height);
			// Snapshot of the whole tile, used as the outline image for the drag.
			DrawToBitmap(img, ClientRectangle);
			// Because startPoint equals e.Location, the offset is (-1,-1), so the outline starts
			// one pixel up and left of this control on screen.
			Outline.Show(img, PointToScreen(new Point(e.X - startPoint.X - 1, e.Y - startPoint.Y - 1)), Size);

		}

		private void pnlHighlightColor_MouseMove(object sender, MouseEventArgs e)
		{
			// Moves without a prior left press on the stripe, such as hovering, are ignored.
			if (!isMouseDown)
				return;

			if (isMouseDown && !isDragging)
			{
				// The first move after a press starts the drag, so BeginDrag is raised once per
				// press.
				isDragging = true;
				BeginDrag(this, null);
			}
			
			if (isMouseDown && isDragging)
			{
				// Broadcasts are throttled to moves of more than 20 px on either axis, e.g. (5,30)
				// to (5,51) fires, (5,30) to (5,45) does not.
				if (Math.Abs(e.X - lastBroadcastPoint.X) > 20 ||
					Math.Abs(e.Y - lastBroadcastPoint.Y) > 20)
				{
					// The host is told often enough to update the drop position without an event
					// on every pixel of movement.
					DragLocationChanged(this, null);

					// Stored in stripe coordinates, like e.Location, so the next throttle check
					// compares like with like.
					lastBroadcastPoint = e.Location;
				}

				// Subtracting startPoint keeps the grab point fixed, e.g. a press at (7,40) then a
				// move to (7,90) shifts the outline 50 px down.
				Outline.Move(PointToScreen(new Point(e.X - startPoint.X - 1, e.Y - startPoint.Y - 1)));

			} 
		}
		
		//-----------------------------------------------------------------------------
		private void pnlHighlightColor_MouseUp(object sender, MouseEventArgs e)
		{
			// EndDrag is only raised after BeginDrag; a press without movement just clears the
			// flag.
			if (isMouseDown && isDragging)
			{
				// Raised before the flags are cleared; the outline is hidden after the host has
				// handled the drop.
				EndDrag(this, null);
				isDragging = false;
				isMouseDown = false;
			}
			// Also clears the flag when a press ended without any move, so no later move counts as
			// a drag.
			isMouseDown = false;

			// Remove the outline from the screen
			Outline.Hide();
		}
		//-----------------------------------------------------------------------------
		private bool IsCursorOutside(Point location)
		{
			// Maps the stripe-relative point to screen coordinates and then into Proxyparent's
			// client area; true when that point falls outside Proxyparent's bounds.
			Rectangle bounds = new Rectangle(0, 0, Proxyparent.Width, Proxyparent.Height);

			return !bounds.Contains(Proxyparent.PointToClient(PointToScreen(location)));
		}

		/// <summary>
		/// The tile's fixed size (its minimum and maximum) is scaled with the font as its controls are, as
		/// Windows does; Mono scales the controls only, and the fixed size then cut them off.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			// Size is taken before the base call, e.g. 437x183 at factor 1.25 gives 546x229
			// (546.25 and 228.75 rounded).
			Size size = new Size((int)Math.Round(Width * factor.Width), (int)Math.Round(Height * factor.Height));
			base.ScaleControl(factor, specified);
			// All three are set to the same value so the tile stays at exactly the scaled size.
			MinimumSize = MaximumSize = Size = size;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the fixed 437x183 layout; each action picture shares its label's click handler,
		/// and the stripe is docked left and carries the paint and drag handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabPage = new DevExpress.XtraTab.XtraTabPage();
			this.lblSafeDriveTypeVal = new LabelControl();
			this.lblSafeDriveType = new LabelControl();
			this.pictureBox1 = new PictureBox();
			this.lblEncryptedAs = new LabelControl();
			this.lblEncryptionBitLength = new LabelControl();
			this.lblSize = new LabelControl();
			this.lblDriveLetter = new LabelControl();
			this.pnlHighlightColor = new Panel();
			this.btnSep = new SimpleButton();
			this.groupControlActions = new GroupControl();
			this.picEditUnlockSafe = new PictureEdit();
			this.lblUnlockSafe = new LabelControl();
			this.pctOpenLocation = new PictureEdit();
			this.lblOptions = new LabelControl();
			this.lblOpenLocation = new LabelControl();
			this.pictureEdit2 = new PictureEdit();
			this.pctAddFolder = new PictureEdit();
			this.lblAddFolder = new LabelControl();
			this.lblSafeName = new LabelControl();
			this.pctMain = new PictureEdit();
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabPage.SuspendLayout();
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			((ISupportInitialize)(this.groupControlActions)).BeginInit();
			this.groupControlActions.SuspendLayout();
			((ISupportInitialize)(this.picEditUnlockSafe.Properties)).BeginInit();
			((ISupportInitialize)(this.pctOpenLocation.Properties)).BeginInit();
			((ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
			((ISupportInitialize)(this.pctAddFolder.Properties)).BeginInit();
			((ISupportInitialize)(this.pctMain.Properties)).BeginInit();
			((ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage
			// 
			this.tabPage.Appearance.PageClient.BackColor = Color.White;
			this.tabPage.Appearance.PageClient.Options.UseBackColor = true;
			this.tabPage.Controls.Add(this.lblSafeDriveTypeVal);
			this.tabPage.Controls.Add(this.lblSafeDriveType);
			this.tabPage.Controls.Add(this.pictureBox1);
			this.tabPage.Controls.Add(this.lblEncryptedAs);
			this.tabPage.Controls.Add(this.lblEncryptionBitLength);
			this.tabPage.Controls.Add(this.lblSize);
			this.tabPage.Controls.Add(this.lblDriveLetter);
			this.tabPage.Controls.Add(this.pnlHighlightColor);
			this.tabPage.Controls.Add(this.btnSep);
			this.tabPage.Controls.Add(this.groupControlActions);
			this.tabPage.Controls.Add(this.lblSafeName);
			this.tabPage.Controls.Add(this.pctMain);
			this.tabPage.Name = "tabPage";
			this.tabPage.Size = new Size(429, 175);
			this.tabPage.Text = "xtraTabPage1";
			// 
			// lblSafeDriveTypeVal
			// 
			this.lblSafeDriveTypeVal.Cursor = Cursors.Default;
			this.lblSafeDriveTypeVal.Location = new Point(77, 158);
			this.lblSafeDriveTypeVal.Name = "lblSafeDriveTypeVal";
			this.lblSafeDriveTypeVal.Size = new Size(120, 13);
			this.lblSafeDriveTypeVal.TabIndex = 37;
			this.lblSafeDriveTypeVal.Text = "Verschlüsseltes Laufwerk";
			// 
			// lblSafeDriveType
			// 
			this.lblSafeDriveType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblSafeDriveType.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.lblSafeDriveType.Location = new Point(19, 158);
			this.lblSafeDriveType.Name = "lblSafeDriveType";
			this.lblSafeDriveType.Size = new Size(52, 13);
			this.lblSafeDriveType.TabIndex = 36;
			this.lblSafeDriveType.Text = "Typ:";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Cursor = Cursors.Hand;
			this.pictureBox1.Image = Resources.arrow_up;
			this.pictureBox1.Location = new Point(405, 145);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(16, 16);
			this.pictureBox1.TabIndex = 35;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
			// 
			// lblEncryptedAs
			// 
			this.lblEncryptedAs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblEncryptedAs.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.lblEncryptedAs.Location = new Point(220, 147);
			this.lblEncryptedAs.Name = "lblEncryptedAs";
			this.lblEncryptedAs.Size = new Size(126, 13);
			this.lblEncryptedAs.TabIndex = 34;
			this.lblEncryptedAs.Text = "Verschlüsselt mit:";
			// 
			// lblEncryptionBitLength
			// 
			this.lblEncryptionBitLength.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			this.lblEncryptionBitLength.Cursor = Cursors.Default;
			this.lblEncryptionBitLength.Location = new Point(352, 147);
			this.lblEncryptionBitLength.Name = "lblEncryptionBitLength";
			this.lblEncryptionBitLength.Size = new Size(47, 13);
			this.lblEncryptionBitLength.TabIndex = 33;
			this.lblEncryptionBitLength.Text = "AES-256";
			// 
			// lblSize
			// 
			this.lblSize.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblSize.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblSize.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblSize.Location = new Point(336, 9);
			this.lblSize.Name = "lblSize";
			this.lblSize.Size = new Size(83, 18);
			this.lblSize.TabIndex = 32;
			this.lblSize.Text = "80 MB";
			// 
			// lblDriveLetter
			// 
			this.lblDriveLetter.Appearance.BackColor = Color.Transparent;
			this.lblDriveLetter.Appearance.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblDriveLetter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblDriveLetter.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblDriveLetter.Location = new Point(19, 2);
			this.lblDriveLetter.Name = "lblDriveLetter";
			this.lblDriveLetter.Size = new Size(22, 29);
			this.lblDriveLetter.TabIndex = 10;
			this.lblDriveLetter.Text = "X:";
			// 
			// pnlHighlightColor
			// 
			this.pnlHighlightColor.Cursor = Cursors.SizeAll;
			this.pnlHighlightColor.Dock = DockStyle.Left;
			this.pnlHighlightColor.Location = new Point(0, 0);
			this.pnlHighlightColor.Name = "pnlHighlightColor";
			this.pnlHighlightColor.Size = new Size(15, 175);
			this.pnlHighlightColor.TabIndex = 31;
			this.pnlHighlightColor.Paint += new PaintEventHandler(this.pnlHighlightColor_Paint);
			this.pnlHighlightColor.MouseDown += new MouseEventHandler(this.pnlHighlightColor_MouseDown);
			this.pnlHighlightColor.MouseMove += new MouseEventHandler(this.pnlHighlightColor_MouseMove);
			this.pnlHighlightColor.MouseUp += new MouseEventHandler(this.pnlHighlightColor_MouseUp);
			// 
			// btnSep
			// 
			this.btnSep.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.btnSep.Enabled = false;
			this.btnSep.Location = new Point(19, 31);
			this.btnSep.Name = "btnSep";
			this.btnSep.Size = new Size(411, 10);
			this.btnSep.TabIndex = 30;
			// 
			// groupControlActions
			// 
			this.groupControlActions.Controls.Add(this.picEditUnlockSafe);
			this.groupControlActions.Controls.Add(this.lblUnlockSafe);
			this.groupControlActions.Controls.Add(this.pctOpenLocation);
			this.groupControlActions.Controls.Add(this.lblOptions);
			this.groupControlActions.Controls.Add(this.lblOpenLocation);
			this.groupControlActions.Controls.Add(this.pictureEdit2);
			this.groupControlActions.Controls.Add(this.pctAddFolder);
			this.groupControlActions.Controls.Add(this.lblAddFolder);
			this.groupControlActions.Location = new Point(146, 47);
			this.groupControlActions.Name = "groupControlActions";
			this.groupControlActions.Size = new Size(273, 88);
			this.groupControlActions.TabIndex = 29;
			this.groupControlActions.Text = "Actions";
			// 
			// picEditUnlockSafe
			// 
			this.picEditUnlockSafe.Cursor = Cursors.Hand;
			this.picEditUnlockSafe.EditValue = Resources.Vista__251__25;
			this.picEditUnlockSafe.Location = new Point(7, 23);
			this.picEditUnlockSafe.Name = "picEditUnlockSafe";
			this.picEditUnlockSafe.Properties.AllowFocused = false;
			this.picEditUnlockSafe.Properties.Appearance.BackColor = Color.Transparent;
			this.picEditUnlockSafe.Properties.Appearance.Options.UseBackColor = true;
			this.picEditUnlockSafe.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.picEditUnlockSafe.Properties.ShowMenu = false;
			this.picEditUnlockSafe.Size = new Size(25, 25);
			this.picEditUnlockSafe.TabIndex = 19;
			this.picEditUnlockSafe.Click += new EventHandler(this.lblUnlockSafe_Click);
			// 
			// lblUnlockSafe
			// 
			this.lblUnlockSafe.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblUnlockSafe.Appearance.ForeColor = Color.Blue;
			this.lblUnlockSafe.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblUnlockSafe.Cursor = Cursors.Hand;
			this.lblUnlockSafe.Location = new Point(38, 29);
			this.lblUnlockSafe.Name = "lblUnlockSafe";
			this.lblUnlockSafe.Size = new Size(81, 13);
			this.lblUnlockSafe.TabIndex = 20;
			this.lblUnlockSafe.Text = "Unlock Safe";
			this.lblUnlockSafe.Click += new EventHandler(this.lblUnlockSafe_Click);
			// 
			// pctOpenLocation
			// 
			this.pctOpenLocation.Cursor = Cursors.Hand;
			this.pctOpenLocation.EditValue = Resources.Vista__71__251;
			this.pctOpenLocation.Location = new Point(125, 22);
			this.pctOpenLocation.Name = "pctOpenLocation";
			this.pctOpenLocation.Properties.AllowFocused = false;
			this.pctOpenLocation.Properties.Appearance.BackColor = Color.Transparent;
			this.pctOpenLocation.Properties.Appearance.Options.UseBackColor = true;
			this.pctOpenLocation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pctOpenLocation.Size = new Size(25, 25);
			this.pctOpenLocation.TabIndex = 11;
			this.pctOpenLocation.Click += new EventHandler(this.lblOpenLocation_Click);
			// 
			// lblOptions
			// 
			this.lblOptions.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblOptions.Appearance.ForeColor = Color.Blue;
			this.lblOptions.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblOptions.Cursor = Cursors.Hand;
			this.lblOptions.Location = new Point(38, 61);
			this.lblOptions.Name = "lblOptions";
			this.lblOptions.Size = new Size(81, 13);
			this.lblOptions.TabIndex = 16;
			this.lblOptions.Text = "Options";
			this.lblOptions.Click += new EventHandler(this.lblOptions_Click);
			// 
			// lblOpenLocation
			// 
			this.lblOpenLocation.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblOpenLocation.Appearance.ForeColor = Color.Blue;
			this.lblOpenLocation.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.lblOpenLocation.Cursor = Cursors.Hand;
			this.lblOpenLocation.Location = new Point(156, 29);
			this.lblOpenLocation.Name = "lblOpenLocation";
			this.lblOpenLocation.Size = new Size(112, 13);
			this.lblOpenLocation.TabIndex = 12;
			this.lblOpenLocation.Text = "Go to Safe location";
			this.lblOpenLocation.Click += new EventHandler(this.lblOpenLocation_Click);
			// 
			// pictureEdit2
			// 
			this.pictureEdit2.Cursor = Cursors.Hand;
			this.pictureEdit2.EditValue = Resources._567_32_2;
			this.pictureEdit2.Location = new Point(7, 55);
			this.pictureEdit2.Name = "pictureEdit2";
			this.pictureEdit2.Properties.AllowFocused = false;
			this.pictureEdit2.Properties.Appearance.BackColor = Color.Transparent;
			this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit2.Size = new Size(25, 25);
			this.pictureEdit2.TabIndex = 15;
			this.pictureEdit2.Click += new EventHandler(this.lblOptions_Click);
			// 
			// pctAddFolder
			// 
			this.pctAddFolder.Cursor = Cursors.Hand;
			this.pctAddFolder.EditValue = Resources.kfm_25;
			this.pctAddFolder.Location = new Point(125, 54);
			this.pctAddFolder.Name = "pctAddFolder";
			this.pctAddFolder.Properties.AllowFocused = false;
			this.pctAddFolder.Properties.Appearance.BackColor = Color.Transparent;
			this.pctAddFolder.Properties.Appearance.Options.UseBackColor = true;
			this.pctAddFolder.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pctAddFolder.Size = new Size(25, 25);
			this.pctAddFolder.TabIndex = 13;
			this.pctAddFolder.Click += new EventHandler(this.lblAddFolder_Click);
			// 
			// lblAddFolder
			// 
			this.lblAddFolder.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblAddFolder.Appearance.ForeColor = Color.Blue;
			this.lblAddFolder.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.lblAddFolder.Cursor = Cursors.Hand;
			this.lblAddFolder.Location = new Point(156, 61);
			this.lblAddFolder.Name = "lblAddFolder";
			this.lblAddFolder.Size = new Size(115, 13);
			this.lblAddFolder.TabIndex = 14;
			this.lblAddFolder.Text = "Add data to safe";
			this.lblAddFolder.Click += new EventHandler(this.lblAddFolder_Click);
			// 
			// lblSafeName
			// 
			this.lblSafeName.Appearance.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblSafeName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblSafeName.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisPath;
			this.lblSafeName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblSafeName.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblSafeName.Location = new Point(45, 7);
			this.lblSafeName.Name = "lblSafeName";
			this.lblSafeName.Size = new Size(357, 19);
			this.lblSafeName.TabIndex = 1;
			this.lblSafeName.Text = "Some Safe Name";
			// 
			// pctMain
			// 
			this.pctMain.Location = new Point(16, 47);
			this.pctMain.Name = "pctMain";
			this.pctMain.Properties.AllowFocused = false;
			this.pctMain.Properties.Appearance.BackColor = Color.Transparent;
			this.pctMain.Properties.Appearance.Options.UseBackColor = true;
			this.pctMain.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pctMain.Properties.ShowMenu = false;
			this.pctMain.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pctMain.Size = new Size(124, 106);
			this.pctMain.TabIndex = 0;
			// 
			// tabControl
			// 
			this.tabControl.Appearance.BackColor = Color.Transparent;
			this.tabControl.Appearance.Options.UseBackColor = true;
			this.tabControl.Dock = DockStyle.Fill;
			this.tabControl.Location = new Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabPage = this.tabPage;
			this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.tabControl.Size = new Size(437, 183);
			this.tabControl.TabIndex = 21;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.tabPage});
			// 
			// SafeDriveControl
			// 
			this.Appearance.BackColor = Color.Transparent;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.tabControl);
			this.MaximumSize = new Size(437, 183);
			this.MinimumSize = new Size(437, 183);
			this.Name = "SafeDriveControl";
			this.Size = new Size(437, 183);
			this.tabPage.ResumeLayout(false);
			this.tabPage.PerformLayout();
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			((ISupportInitialize)(this.groupControlActions)).EndInit();
			this.groupControlActions.ResumeLayout(false);
			((ISupportInitialize)(this.picEditUnlockSafe.Properties)).EndInit();
			((ISupportInitialize)(this.pctOpenLocation.Properties)).EndInit();
			((ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
			((ISupportInitialize)(this.pctAddFolder.Properties)).EndInit();
			((ISupportInitialize)(this.pctMain.Properties)).EndInit();
			((ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
