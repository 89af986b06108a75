/*
 * Runs a window where the user picks what to clear, then hands the choices to BrowserClearUtils.
 * The constructor subscribes to its static events so their messages show in lbMsg, and it builds
 * cbarr in the order clearIE's codes use. On Clear, the checked boxes for the first browser are
 * combined into one mask and cleared first, then each second-group folder set whose box is checked
 * is deleted.
 */
using System;
using System.Windows.Forms;

namespace BrowserClearer
{
    public partial class Form1 : Form
    {
        private CheckBox[] cbarr;
        public Form1()
        {
            InitializeComponent();
            BrowserClearUtils.OnStart += new BrowserClearUtils.RunProgress(BrowserClearUtils_OnStart);
            BrowserClearUtils.OnProgress += new BrowserClearUtils.RunProgress(BrowserClearUtils_OnProgress);
            BrowserClearUtils.OnComplete += new BrowserClearUtils.RunProgress(BrowserClearUtils_OnComplete);

            // This order must match codes in clearIE. Indexes 0 to 4 are the single categories, 5
            // is Delete All and 6 is Delete All with add-ons.
            cbarr = new CheckBox[] { iecb8, iecb2, iecb1, iecb16, iecb32, iecb255, iecb4351 };
        }

        protected override  void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; controls are released by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region

        //开始运行事件处理器
        void BrowserClearUtils_OnStart(int indexID, string msg)
        {
            lbMsg.Text = msg;
        }

        void BrowserClearUtils_OnProgress(int indexID, string msg)
        {
            lbMsg.Text = msg;
        }

        void BrowserClearUtils_OnComplete(int indexID, string msg)
        {
            lbMsg.Text = msg;
        }
        #endregion

        private void btnClear_Click(object sender, EventArgs e)
        {
            clearIE();
            if (ggcb0.Checked)
            {
                BrowserClearUtils.ClearChromeAll();
            }
            if (ffcb0.Checked)
            {
                BrowserClearUtils.ClearFirefoxAll();
            }
        }
        private void clearIE()
        {
            int[] codes = { 8, 2, 1, 16, 32, 255, 4351 };

            int code = 0;
            // Scanning downward lets the two Delete All boxes override the single categories. For
            // example, with Delete All with add-ons checked, code is 4351 whatever else is set.
            // With only Cookies (index 1) and History (index 2) checked, 2 + 1 gives 3.
            for (int i = 6; i >= 0; i--)
            {
                if (cbarr[i].Checked)
                {
                    if (i == 6)
                    {
                        code = 4351;
                        break;
                    }
                    else if (i == 5)
                    {
                        code = 255;
                        break;
                    }
                    else
                    {
                        code += codes[i];
                    }
                }
            }
            // With nothing checked, code stays 0 and no clearing process is launched.
            if (code != 0)
            {
                Console.WriteLine(code);
                BrowserClearUtils.ClearIEByCode(code);
            }
        }

        private void iecb255_CheckedChanged(object sender, EventArgs e)
        {
            // Checking or unchecking Delete All sets the five single-category boxes to match, so
            // unchecking it clears them too.
            for (int i = 0; i < 5; i++)
            {
                cbarr[i].Checked = iecb255.Checked;
            }
        }

        private void iecb4351_CheckedChanged(object sender, EventArgs e)
        {
            // Mirroring into iecb255 cascades through its handler to the five single boxes.
            this.iecb255.Checked = this.iecb4351.Checked;
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            BrowserExec.LaunchNewBrowser("http://privacy-tools.example/internet-privacy-software-reviews/");
        }

    }
}
