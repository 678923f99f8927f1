/*
 * Shows one shared wait dialog that any thread can feed. Workers post status text and progress
 * into static fields under synclock. On each tick the form's timer copies those fields onto its
 * labels and progress bar, using a marquee bar while no progress is set. ShowWaitForm builds the
 * single instance or reuses it, centred on a parent window. CloseWaitForm waits on a pool thread
 * until the form has been up for the minimum time. It then closes the form on the UI thread,
 * unless ShowWaitForm ran again in the meantime.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obrotia.PluginsFramework;
using System.Threading;

namespace Obrotia.PluginsFramework
{
    public partial class WaitForm : XtraForm
    {
        /// <summary>
        /// Bundles the window caption, main heading and subheading; the values are set only through
        /// the constructor.
        /// </summary>
        public struct WaitFormStrings
        {
            private string formTitle;
            public string FormTitle
            {
                get { return formTitle; }
            }
            private string mainTitle;
            public string MainTitle
            {
                get { return mainTitle; }
            }
            private string subTitle;
            public string SubTitle
            {
                get { return subTitle; }
            }

            public WaitFormStrings(string formTitle, string mainTitle, string subTitle)
            {
                this.formTitle = formTitle;
                this.mainTitle = mainTitle;
                this.subTitle = subTitle;
            }
        }

        /// <summary>
        /// Set by SetParentForm; when not null it wins over the owner passed to ShowWaitForm.
        /// </summary>
        private static Form parentWindow;
        /// <summary>
        /// The single live instance; null when none is shown, so the next ShowWaitForm creates one.
        /// </summary>
        private static WaitForm waitForm;
        /// <summary>
        /// Pending status text; an empty string means nothing new to show, and the tick checks only
        /// this field, not the bold label.
        /// </summary>
        private static string statusLabel = "";
        private static string statusBoldLabel = "";
        /// <summary>
        /// Null keeps the bar in marquee mode; a value switches it to continuous.
        /// </summary>
        private static int? progress = new int?();
        /// <summary>
        /// Null means the tick uses 100 as the bar maximum.
        /// </summary>
        private static int? maximumProgress = new int?();

        /// <summary>
        /// Reset by each ShowWaitForm; Sleep measures elapsed time from it, and closeCallback
        /// compares it to tell a stale close request.
        /// </summary>
        private static DateTime showTime;

        /// <summary>
        /// Guards the status and progress fields shared between caller threads and the timer.
        /// </summary>
        private static object synclock = new object();

        private WaitForm(WaitFormStrings waitFormStrings)
        {
            InitializeComponent();
            // The skin from Constants replaces the one set in the designer.
            defaultLookAndFeel1.LookAndFeel.SkinName = Constants.SkinName;
            lblMain.Text = waitFormStrings.MainTitle;
            lblExplanation.Text = waitFormStrings.SubTitle;
            this.Text = waitFormStrings.FormTitle;
            // Starts polling the shared fields on the UI thread.
            timChangeStatusLabel.Enabled = true;
        }

        private WaitForm(WaitFormStrings waitFormStrings, System.Drawing.Point location)
            : this(waitFormStrings)
        {
            SetLocation(location);
        }
        private void SetLocation(System.Drawing.Point location)
        {
            // Centres the form on the point: a 600-pixel-wide form at X 800 gets Left 500.
            this.Left = location.X - this.Width / 2;
            this.Top = location.Y - this.Height / 2;
        }
        private void lblCurrentlyScanning_SizeChanged(object sender, EventArgs e)
        {
            lblCurrentlyScanning.Text = EnvironmentHelper.CutMiddleOfString(lblCurrentlyScanning.Text, 85);
        }
        public static void SetParentForm(Form parentForm)
        {
            WaitForm.parentWindow = parentForm;
        }
        /// <summary>
        /// Only stores the text; the form's timer displays it on a later tick, so this can be
        /// called from any thread.
        /// </summary>
        public static void ChangeStatusLabel(string statusBold, string status)
        {
            lock (synclock)
            {
                WaitForm.statusLabel = status;
                WaitForm.statusBoldLabel = statusBold;
            }
        }
        private void SetWaitFormStrings(WaitFormStrings waitFormStrings)
        {
            lblMain.Text = waitFormStrings.MainTitle;
            lblExplanation.Text = waitFormStrings.SubTitle;
            this.Text = waitFormStrings.FormTitle;
        }
        private void ChangeStatusLabel()
        {
            string tmpStatusLabel;
            string tmpStatusBoldLabel;
            // Takes and clears both pending strings under the lock, so each posted status is
            // applied once and later ticks skip it until a new one arrives.
            lock (synclock)
            {
                tmpStatusLabel = WaitForm.statusLabel;
                WaitForm.statusLabel = "";
                tmpStatusBoldLabel = WaitForm.statusBoldLabel;
                WaitForm.statusBoldLabel = "";
            }
            // The status labels start hidden and appear with the first status.
            lblScanning.Visible = true;
            lblCurrentlyScanning.Visible = true;
            lblScanning.Text = tmpStatusBoldLabel;
            lblCurrentlyScanning.Text = tmpStatusLabel;
        }


        private void timChangeStatusLabel_Tick(object sender, EventArgs e)
        {
            lock (synclock)
            {
                int max = 100;
                if (WaitForm.maximumProgress.HasValue)
                {
                    max = WaitForm.maximumProgress.Value;
                }

                // Re-entering synclock inside ChangeStatusLabel is allowed because Monitor locks
                // are reentrant on the same thread.
                if (WaitForm.statusLabel != "")
                {
                    WaitForm.waitForm.ChangeStatusLabel();
                }

                if (WaitForm.progress.HasValue)
                {
                    // Out-of-range progress is dropped: with a maximum of 50, a progress of 60
                    // becomes null and the next tick shows a marquee.
                    if (WaitForm.progress.Value <= max && WaitForm.progress.Value >= 0)
                    {
                        this.progressBar1.Maximum = max;
                        this.progressBar1.Value = WaitForm.progress.Value;
                        progressBar1.Style = ProgressBarStyle.Continuous;
                    }
                    else
                    {
                        WaitForm.progress = null;
                    }
                }
                else
                {
                    this.progressBar1.Style = ProgressBarStyle.Marquee;
                }
            }
        }
        public static void ChangeMaximumProgressTo(int maximumProgress)
        {
            lock (synclock)
            {
                WaitForm.maximumProgress = maximumProgress;
            }
        }

        public static void ChangeProgressTo(int progress)
        {
            lock (synclock)
            {
                WaitForm.progress = progress;
            }
        }

        /// <summary>
        /// Marquee clears the progress value; any other style starts a continuous bar at 0.
        /// </summary>
        public static void ChangeProgressTo(ProgressBarStyle barStyle)
        {
            if (barStyle == ProgressBarStyle.Marquee)
            {
                WaitForm.progress = null;

            }
            else
            {
                WaitForm.progress = 0;
            }
        }

        /// <summary>
        /// Adds a delta to the current value, treating null as 0, and clamps to 0..100: 95 plus 10
        /// gives 100, 3 minus 5 gives 0.
        /// </summary>
        public static void AppendToProgress(int progress)
        {
            lock (synclock)
            {
                int newValue = 0;
                if (WaitForm.progress.HasValue)
                {
                    newValue = WaitForm.progress.Value;
                }
                newValue = newValue + progress;
                if (newValue > 100)
                {
                    newValue = 100;
                }
                if (newValue < 0)
                {
                    newValue = 0;
                }
                WaitForm.progress = newValue;
            }
        }


        public static void ShowWaitForm(WaitFormStrings waitFormStrings)
        {
            ShowWaitForm(waitFormStrings, null);
        }
        /// <summary>
        /// A form set through SetParentForm takes precedence over owner; without either, the form
        /// is shown unowned and not recentred.
        /// </summary>
        public static void ShowWaitForm(WaitFormStrings waitFormStrings, Form owner)
        {
            showTime = DateTime.Now;
            Form parentWindow = owner;
            if (WaitForm.parentWindow != null)
            {
                parentWindow = WaitForm.parentWindow;
            }

            System.Drawing.Point? parentFormCenter = new System.Drawing.Point?();

            if (parentWindow != null)
            {
                parentFormCenter = new System.Drawing.Point(parentWindow.Left + parentWindow.Width / 2, parentWindow.Top + parentWindow.Height / 2);
            }

            // Reusing the instance updates its text and position and resets showTime, so any
            // pending close request sees a changed time and leaves the form open.
            if (WaitForm.waitForm != null)
            {
                WaitForm.waitForm.SetWaitFormStrings(waitFormStrings);
                if (parentFormCenter.HasValue)
                {
                    WaitForm.waitForm.SetLocation(parentFormCenter.Value);
                }
                showTime = DateTime.Now;
                return;
            }


            if (parentFormCenter.HasValue)
            {
                WaitForm.waitForm = new WaitForm(waitFormStrings, parentFormCenter.Value);
                WaitForm.waitForm.Show(parentWindow);
            }
            else
            {
                WaitForm.waitForm = new WaitForm(waitFormStrings);
                WaitForm.waitForm.Show();
            }

        }
        
        
        /// <summary>
        /// Runs after Sleep returns and drops the static instance, so the next ShowWaitForm builds
        /// a new form. A form shown again since the close was asked for stays for its own close.
        /// </summary>
        static AsyncCallback closeCallback = new AsyncCallback(
            delegate(IAsyncResult asyncResult)
            {
                WaitForm form = WaitForm.waitForm;
                // A form the user closed is disposed and takes no more calls.
                if (form != null && form.IsDisposed)
                    WaitForm.waitForm = null;
                else if (form != null)
                {
                    // The callback runs off the UI thread, so the check and the Close are
                    // marshalled onto the form's own thread.
                    form.BeginInvoke(new MethodInvoker(delegate
                    {
                        if (WaitForm.waitForm == form && showTime == (DateTime)asyncResult.AsyncState)
                        {
                            form.Close();
                            WaitForm.waitForm = null;
                        }
                    }));
                }
            }
        );

        public static void CloseWaitForm(TimeSpan minLength)
        {
            if (WaitForm.waitForm != null)
            {
                WaitCallback wc = new WaitCallback(Sleep);

                // Returns at once; Sleep runs on a pool thread through the delegate's BeginInvoke,
                // and the current showTime travels as the state that closeCallback checks.
                wc.BeginInvoke(minLength, closeCallback, showTime);
            }

            return;
        }


        public static void CloseWaitForm()
        {
            WaitForm.CloseWaitForm(TimeSpan.FromSeconds(0));
        }

        public static void CloseWaitForm(int seconds)
        {
            if (seconds < 0)
            {
                seconds = 0;
            }
            WaitForm.CloseWaitForm(TimeSpan.FromSeconds(seconds));
        }
        private static void Sleep(object minLengthObj)
        {
            // Waits only for the rest of the minimum: with a 3 s minimum and the form shown 1 s
            // ago, it sleeps 2 s; if it was shown 5 s ago, it returns at once.
            TimeSpan minLength = (TimeSpan)minLengthObj;
            TimeSpan showTimeSpan = DateTime.Now.Subtract(showTime);
            TimeSpan differenceToShowLong = minLength.Subtract(showTimeSpan);
            if (differenceToShowLong.TotalMilliseconds <= 0)
            {
                return;
            }
            Thread.Sleep(differenceToShowLong);
        }

    }


}
