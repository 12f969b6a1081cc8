/*
 * Hosts module pages as tabs in one maximized window. StartModelFactory maps a module ID to a page
 * control and builds that page once, keeping it in StartModellist. It then opens the page in a new
 * tab named by the ID, unless such a tab already exists. The window title follows the tab last
 * opened or clicked, page requests are passed on through AppCallForm, and closing the window
 * raises OnwinDelete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using Soldevex.Common;
using Newtonsoft.Json;
using Soldevex.Win;
namespace Soldevex.Note.SettingProperty
{
    public class ModelAlertStartPage : MyForm
    {
        /// <summary>
        /// Keyed by module ID; an entry, once made, is reused on every later call, so each page is
        /// built at most once per window.
        /// </summary>
        Dictionary<string, MyControl> StartModellist = new Dictionary<string, MyControl>();  //用来打开模块的

        public delegate void winDelete();
        public event winDelete OnwinDelete; //弹出窗口关闭回执
        private System.ComponentModel.IContainer components;
        private MyTabControl myTabControl1;
        public ModelAlertStartPage()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Only "Model1" to "Model9" are known; any other ID returns at once, with no tab and no
        /// cache entry. bol_isMainTXSelect reaches only the "Model4" page.
        /// </summary>
        public void StartModelFactory(string strModelID, string strModelName, string strEvnetname, bool bol_isMainTXSelect)
        {

            if (!StartModellist.ContainsKey(strModelID))
            {
                switch (strModelID)
                {
                    case "Model1":
                        PageNote objPg1 = new PageNote();
                        objPg1.Dock = DockStyle.Fill;
                        StartModellist.Add(strModelID, objPg1);
                        break;
                    case "Model2":
                        PageCust objPg2 = new PageCust();
                        objPg2.Dock = DockStyle.Fill;
                        StartModellist.Add(strModelID, objPg2);
                        break;
                    case "Model3":
                        PagePending objPg3 = new PagePending();
                        objPg3.Dock = DockStyle.Fill;
                        StartModellist.Add(strModelID, objPg3);
                        break;
                    case "Model4":
                        PageWorkFlow objPg4 = new PageWorkFlow();
                        objPg4.Dock = DockStyle.Fill;
                        // Set only when the page is first built; later calls for "Model4" find the
                        // cached page and do not update this flag.
                        objPg4.bol_isNeekCheck = bol_isMainTXSelect;
                        StartModellist.Add(strModelID, objPg4);
                        break;
                    case "Model5":
                        NewPageUser objPg5 = new NewPageUser();
                        objPg5.Dock = DockStyle.Fill;
                        StartModellist.Add(strModelID, objPg5);
                        break;
                    case "Model6":
                        PageProject objPg6 = new PageProject();
                        objPg6.Dock = DockStyle.Fill;
                        StartModellist.Add(strModelID, objPg6);
                        break;
                    case "Model7":
                        PageProduct objPg7 = new PageProduct();
                        objPg7.Dock = DockStyle.Fill;
                        StartModellist.Add(strModelID, objPg7);
                        break;
                    case "Model8":
                        PageAttendance objPg8 = new PageAttendance();
                        objPg8.Dock = DockStyle.Fill;
                        StartModellist.Add(strModelID, objPg8);
                        break;
                    case "Model9":

                        PageReportView objPg9 = new PageReportView();
                        objPg9.Dock = DockStyle.Fill;
                        StartModellist.Add(strModelID, objPg9);
                        break;
                    default:
                        return;
                }
            }

            // Tabs are matched by Name, which is set to the module ID below; a call for an ID
            // already shown returns here and leaves the current selection unchanged.
            for (int i = 0; i < myTabControl1.TabPages.Count; i++)
            {
                if (myTabControl1.TabPages[i].Name == strModelID)
                    return;
            }
            TabPage tp = new TabPage();
            tp.Name = strModelID;
            tp.Text = strModelName;
            // tp.Controls.Add on the next line moves the page into the tab, so the tab page ends
            // up as its parent.
            StartModellist[strModelID].Parent = this;
            tp.Controls.Add(StartModellist[strModelID]);
            // For example, strModelName "X" gives the title "简记 - X应用".
            this.Text = "简记 - " + tp.Text + "应用";
            myTabControl1.TabPages.Add(tp);
            // selected once it is in the window (a page not yet added can't be selected)
            myTabControl1.SelectedTab = tp;
        }

        /// <summary>
        /// The module pages' requests (the settings: "Set") go to the main window, as in FormWorkbenchPlat
        /// </summary>
        public override void AppCallForm(string callMethod, object callState)
        {
            // Forwarded unchanged; this window adds no handling of its own.
            AppShareForm.AppCallForm(callMethod, callState);
        }

        /// <summary>
        /// 窗口关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModelAlertStartPage_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised after the form has closed, whatever the close reason.
            OnwinDelete();
        }

        private void myTabControl1_Click(object sender, EventArgs e)
        {
            // Clicking a tab resets the title to the same pattern StartModelFactory uses, with the
            // selected tab's text.
            this.Text = "简记 - " + myTabControl1.SelectedTab.Text + "应用";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Makes the tab control fill the form, hooks the Click and FormClosed handlers, and starts
        /// the window maximized.
        /// </summary>
        private void InitializeComponent()
        {
            this.myTabControl1 = new Soldevex.Win.MyTabControl();
            this.SuspendLayout();
            // 
            // myTabControl1
            // 
            this.myTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTabControl1.Location = new System.Drawing.Point(0, 0);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(1045, 641);
            this.myTabControl1.TabIndex = 0;
            this.myTabControl1.Click += new System.EventHandler(this.myTabControl1_Click);
            // 
            // ModelAlertStartPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1045, 641);
            this.Controls.Add(this.myTabControl1);
            this.Name = "ModelAlertStartPage";
            this.Text = "简记 - 应用";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ModelAlertStartPage_FormClosed);
            this.ResumeLayout(false);

        }

    }
}
