/*
 * Drives the main form's loading overlays, its modal label and the status bar's Status panel from
 * any thread. Each UI change runs through InvokeIfRequired on DXL.FORMS.mainForm, which must be
 * set before any call. StartLoading shows the loading panel and sets both texts; DoneLoading hides
 * the panel, clears the status text and resets the label. The Alternate pair does the same for the
 * second panel. The status, warning and error setters recolour one shared panel, so the last call
 * wins, and the timed overloads also restart statusTimer.
 */
using PrineLin.Extensions;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using SelvaVia.ToolClasses;
using Infragistics.Win.UltraWinStatusBar;
using System.Text;
using System.Windows.Forms;

namespace PrineLin.ToolClasses
{
    internal class StatusTools
    {
        /// <summary>
        /// Default loading when no status or text
        /// </summary>
        public static void StartLoading()
        {
            // Passes the key "loading" for both texts and keeps the progress bar hidden.
            StartLoading("loading", "loading", false);
        }
        /// <param name="statusText">This is the status text that is displayed in the app status bar</param>
        /// <param name="statusLabel">This is the status text displayed on the loading forms</param>
        public static void StartLoading(string statusText, string statusLabel, bool progressVisible)
        {
            // A null or empty label falls back to the localized "loading" text.
            if (!string.IsNullOrEmpty(statusLabel))
            {
                SetModalStatusText(PresentationTools.LocalizedText(statusLabel));
            }
            else
            {
                SetModalStatusText(PresentationTools.LocalizedText("loading"));
            }

            DXL.FORMS.mainForm.InvokeIfRequired(() =>
            {
                // Visibility is set both ways because the same panel is reused by calls with and
                // without progress.
                if (progressVisible)
                {
                    DXL.FORMS.mainForm.progressMajor.Visible = true;
                }
                else
                {
                    DXL.FORMS.mainForm.progressMajor.Visible = false;
                }

                DXL.FORMS.mainForm.panelLoading.Visible = true;
                // BringToFront and Refresh make the panel paint on top at once, even if the UI
                // thread then stays busy.
                DXL.FORMS.mainForm.panelLoading.BringToFront();
                DXL.FORMS.mainForm.panelLoading.Refresh();
                Cursor.Current = Cursors.WaitCursor;
            });

            // The status bar text is set last, after the overlay is shown; an empty statusText
            // clears the panel instead.
            SetStatusText(statusText);
        }

        /// <summary>
        /// This is an alternate loading form (DXAnnotate) that dislayes a helpful file instead of the panning box
        /// </summary>
        /// <param name="statusLabel">This is the status text displayed on the loading form</param>
        public static void StartLoadingAlternate(string statusLabel)
        {
            // Unlike StartLoading, this passes a non-empty label without calling LocalizedText
            // first; SetModalStatusText still localizes it.
            if (!string.IsNullOrEmpty(statusLabel))
            {
                SetModalStatusText(statusLabel);
            }
            else
            {
                SetModalStatusText(PresentationTools.LocalizedText("loading"));
            }

            DXL.FORMS.mainForm.InvokeIfRequired(() =>
            {
                DXL.FORMS.mainForm.panelLoadingAlternate.Visible = true;
                DXL.FORMS.mainForm.panelLoadingAlternate.BringToFront();
            });
        }

        public static void DoneLoading()
        {
            // Clears the Status panel, then resets the modal label to the localized default.
            ClearStatusText();

            SetModalStatusText(PresentationTools.LocalizedText("loading"));

            DXL.FORMS.mainForm.InvokeIfRequired(() =>
            {
                Cursor.Current = Cursors.Default;
                // Reverses StartLoading: it restores the default cursor, then sends the panel
                // behind the form's other controls and hides it.
                DXL.FORMS.mainForm.BringToFront();
                DXL.FORMS.mainForm.panelLoading.SendToBack();
                DXL.FORMS.mainForm.panelLoading.Visible = false;
            });
        }

        public static void DoneLoadingAlternate()
        {
            // Only hides the alternate panel; the status text and the modal label stay as they
            // are.
            DXL.FORMS.mainForm.InvokeIfRequired(() =>
            {
                DXL.FORMS.mainForm.panelLoadingAlternate.SendToBack();
                DXL.FORMS.mainForm.panelLoadingAlternate.Visible = false;
            });
        }

        public static void SetModalStatusText(string status)
        {
            DXL.FORMS.mainForm.InvokeIfRequired(() =>
            {
                // Every modal label path ends here, so each label goes through LocalizedText with
                // "loading" as the second argument.
                DXL.FORMS.mainForm.lblStatus.Text = PresentationTools.LocalizedText(status, "loading");
                DXL.FORMS.mainForm.lblStatus.Refresh();
            });
        }

        public static void SetMainFormCaption(string overwriteDisplay = null)
        {
            DXL.FORMS.mainForm.InvokeIfRequired(() =>
            {
                StringBuilder display = new StringBuilder();
                display.Append(overwriteDisplay);
            });
        }

        public static void SetStatusText(string status, int forMilliseconds)
        {
            SetStatusText(status.EllipsisString());

            // Stopping the timer, setting Interval and starting it again restarts the countdown,
            // so a new message gets its full time, for example 3000 ms counted from this call.
            DXL.FORMS.mainForm.statusTimer.Stop();
            DXL.FORMS.mainForm.statusTimer.Interval = forMilliseconds;
            DXL.FORMS.mainForm.statusTimer.Start();
        }

        public static void SetStatusText(string status)
        {
            // A null or empty status clears the panel instead of showing a blank green bar.
            if (string.IsNullOrEmpty(status))
            {
                ClearStatusText();
                return;
            }

            DXL.FORMS.mainForm.InvokeIfRequired(() =>
            {
                //display in green
                UltraStatusPanel p = DXL.FORMS.mainForm.uStatus.Panels["Status"];
                // The text is shortened with EllipsisString before it is localized.
                p.Text = " " + PresentationTools.LocalizedText(status.EllipsisString(), "loading");

                // A green gradient marks normal status; warnings use orange, errors red, and
                // ClearStatusText white to grey.
                p.Appearance.BackColor = System.Drawing.Color.LawnGreen;
                p.Appearance.BackColor2 = System.Drawing.Color.DarkGreen;

                DXL.FORMS.mainForm.uStatus.Refresh();
            });
        }

        public static void SetWarningText(string error)
        {
            DXL.FORMS.mainForm.InvokeIfRequired(() =>
            {
                //display in orange
                UltraStatusPanel p = DXL.FORMS.mainForm.uStatus.Panels["Status"];
                // Warnings are localized with an empty second argument, unlike status text.
                p.Text = " " + PresentationTools.LocalizedText(error, "");

                p.Appearance.BackColor = System.Drawing.Color.Orange;
                p.Appearance.BackColor2 = System.Drawing.Color.Brown;

                DXL.FORMS.mainForm.uStatus.Refresh();
            });
        }

        public static void SetErrorText(string error, int forMilliseconds)
        {
            DXL.FORMS.mainForm.InvokeIfRequired(() =>
            {
                // This already runs on the UI thread, so the nested InvokeIfRequired calls its
                // action directly.
                SetErrorText(error);

                DXL.FORMS.mainForm.statusTimer.Stop();
                DXL.FORMS.mainForm.statusTimer.Interval = forMilliseconds;
                DXL.FORMS.mainForm.statusTimer.Start();
            });
        }

        public static void SetErrorText(string error)
        {
            DXL.FORMS.mainForm.InvokeIfRequired(() =>
            {
                //display in red
                UltraStatusPanel p = DXL.FORMS.mainForm.uStatus.Panels["Status"];
                // Error text is shown as given, without passing through LocalizedText.
                p.Text = " " + error;

                p.Appearance.BackColor = System.Drawing.Color.LightCoral;
                p.Appearance.BackColor2 = System.Drawing.Color.DarkRed;

                DXL.FORMS.mainForm.uStatus.Refresh();
            });
        }

        public static void ClearStatusText()
        {
            DXL.FORMS.mainForm.InvokeIfRequired(() =>
            {
                UltraStatusPanel p = DXL.FORMS.mainForm.uStatus.Panels["Status"];
                // Empty text with the white-to-grey gradient is the neutral state that DoneLoading
                // returns to.
                p.Text = string.Empty;

                p.Appearance.BackColor = System.Drawing.Color.White;
                p.Appearance.BackColor2 = System.Drawing.Color.LightGray;

                DXL.FORMS.mainForm.uStatus.Refresh();
            });
        }
    }
}
