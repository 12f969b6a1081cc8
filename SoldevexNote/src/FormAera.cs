/*
 * Pops up an area picker. On load it lists up to 20 areas from the semicolon-separated ID list in
 * WinSrv.AeraRord, each labelled with its chain of ancestor names. Typing two or more characters
 * replaces that list with every region in WinSrv.AreaMsg whose name contains the text. Each
 * entry's Tag holds four strings: region ID, code, name and parent ID. Clicking an entry sets
 * FormReasult, copies its Tag into objRst and closes the form; losing focus also closes it, and
 * every close calls OnSubmited.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Soldevex.Win;
using Newtonsoft.Json;

namespace Soldevex.Note
{
    public partial class FormAera : Soldevex.Win.MyForm
    {
        public FormAera()
        {
            InitializeComponent();
            HasShadown = false;
        }
        /// <summary>
        /// FindCity writes this field as a side effect, and FormAera_Load reads it right after each
        /// FindCity call to tag the new label.
        /// </summary>
        string[] strTag = new string[] { };
        private void FormAera_Load(object sender, EventArgs e)
        {
            // Empty segments, such as the one after a trailing ';', are skipped.
            string[] CityID = WinSrv.AeraRord.Split(';');
            for (int i = 0; i < CityID.Length; i++)
            {
                if (CityID[i] != "")
                {
                    LinkLabel lkl = new LinkLabel();
                    lkl.BackColor = Color.FromArgb(240, 240, 240);
                    lkl.TextAlign = ContentAlignment.MiddleLeft;
                    lkl.MouseEnter += new EventHandler(lkl_MouseEnter);
                    lkl.MouseLeave += new EventHandler(lkl_MouseLeave);
                    lkl.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                    // FindCity must run before the Tag line below, because it fills strTag for
                    // this ID. If no record matches, the text is empty and strTag keeps its
                    // earlier value.
                    lkl.Text = FindCity(CityID[i]);
                    lkl.Tag = strTag;
                    lkl.Margin = new Padding(1, 1, 1, 3);
                    // With Dock Top, each newly added label is placed above the earlier ones, so
                    // the last listed ID shows first.
                    lkl.Dock = DockStyle.Top;
                    lkl.MouseClick += new MouseEventHandler(lkl_MouseClick);
                    myPanel2.Controls.Add(lkl);

                    // Loading stops after the twentieth label; myPanel2 holds only these labels at
                    // this point.
                    if (myPanel2.Controls.Count >= 20)
                    {
                        return;
                    }
                }
            }
        }
        private void lkl_MouseLeave(object sender, EventArgs e)
        {
            ((LinkLabel)sender).BackColor = Color.FromArgb(240, 240, 240);
        }

        private void lkl_MouseEnter(object sender, EventArgs e)
        {
            ((LinkLabel)sender).BackColor = Color.FromArgb(228, 228, 228);
        }
        public JArray ja;
        public object objRst;
        /// <summary>
        /// Walks AreaMsg once in order, remembering the latest province (PARENT_ID "0") and the
        /// latest city, which is a child of that province whose REGION_CODE ends in "00". Rows are
        /// matched as cities or districts only against those remembered IDs, so a child that comes
        /// before its parent, or after a different province, is skipped. Children of a province
        /// whose code does not end in "00" are neither listed nor remembered.
        /// </summary>
        private void ReSet(string strVal)
        {
            // ja is reloaded from WinSrv.AreaMsg on each search.
            ja = WinSrv.AreaMsg;
            // This also removes the load-time list, and search results have no count limit.
            myPanel2.Controls.Clear();
            string strProv = "", strAera = "", strAera2 = "";
            string strCity = "", strCitys = "";
            foreach (JToken json in ja)
            {
                if (json["PARENT_ID"].ToString() == "0")
                {
                    strProv = json["REGION_ID"].ToString();
                    strAera = json["REGION_NAME"].ToString();
                    if (json["REGION_NAME"].ToString().Contains(strVal))
                    {
                        LinkLabel lkl = new LinkLabel();
                        lkl.BackColor = Color.FromArgb(240, 240, 240);
                        lkl.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                        lkl.Text = strCitys + strAera;
                        lkl.Tag = new string[] { json["REGION_ID"].ToString(), json["REGION_CODE"].ToString(), json["REGION_NAME"].ToString(), json["PARENT_ID"].ToString() };
                        lkl.Padding = new Padding(3, 5, 3, 5);
                        lkl.Dock = DockStyle.Top;
                        lkl.MouseClick += new MouseEventHandler(lkl_MouseClick);
                        myPanel2.Controls.Add(lkl);
                    }
                }
                else if (json["PARENT_ID"].ToString() == strProv)
                {
                    // Only codes ending in "00" count as cities, and the city's ID becomes the
                    // parent that district rows are matched against.
                    if (json["REGION_CODE"].ToString().EndsWith("00"))
                    {
                        strCity = json["REGION_NAME"].ToString();
                        strAera2 = json["REGION_ID"].ToString();
                        if (json["REGION_NAME"].ToString().Contains(strVal))
                        {
                            LinkLabel lkl = new LinkLabel();
                            lkl.BackColor = Color.FromArgb(240, 240, 240);
                            lkl.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                            lkl.Text = strCitys + strAera + strCity;
                            lkl.Tag = new string[] { json["REGION_ID"].ToString(), json["REGION_CODE"].ToString(), json["REGION_NAME"].ToString(), json["PARENT_ID"].ToString() };
                            lkl.Padding = new Padding(5, 5, 5, 5);
                            lkl.Dock = DockStyle.Top;
                            lkl.MouseClick += new MouseEventHandler(lkl_MouseClick);
                            myPanel2.Controls.Add(lkl);
                        }
                    }
                }
                else if (json["PARENT_ID"].ToString() == strAera2)
                {
                    if (json["REGION_NAME"].ToString().Contains(strVal))
                    {
                        LinkLabel lkl = new LinkLabel();
                        lkl.BackColor = Color.FromArgb(240, 240, 240);
                        lkl.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                        // Names are joined with no separator: province "A", city "B" and district
                        // "C" give the text "ABC", while a province shows only its own name.
                        lkl.Text = strCitys + strAera + strCity + json["REGION_NAME"].ToString();
                        lkl.Tag = new string[] { json["REGION_ID"].ToString(), json["REGION_CODE"].ToString(), json["REGION_NAME"].ToString(), json["PARENT_ID"].ToString() };
                        lkl.Padding = new Padding(5, 5, 5, 5);
                        lkl.Dock = DockStyle.Top;
                        lkl.MouseClick += new MouseEventHandler(lkl_MouseClick);
                        myPanel2.Controls.Add(lkl);
                    }
                }
            }
        }

        /// <summary>
        /// Recurses up PARENT_ID until it reaches a row whose parent is "0", placing each
        /// ancestor's name first, so district → city → province gives province + city + district.
        /// The recursive call sets strTag to an ancestor, and the assignment after it overwrites
        /// that, so on return strTag describes CityId itself. An ID with no matching row returns an
        /// empty string and leaves strTag unchanged.
        /// </summary>
        private string FindCity(string CityId)
        {
            string strName = "";
            ja = WinSrv.AreaMsg;
            foreach (JToken json in ja)
            {
                if (json["REGION_ID"].ToString() == CityId)
                {
                    if (json["PARENT_ID"].ToString() == "0")
                    {
                        strName = json["REGION_NAME"].ToString();
                    }
                    else
                    {
                        strName = FindCity(json["PARENT_ID"].ToString()) + json["REGION_NAME"].ToString();
                    }
                    strTag = new string[] { json["REGION_ID"].ToString(), json["REGION_CODE"].ToString(), json["REGION_NAME"].ToString(), json["PARENT_ID"].ToString() };
                    // The search stops at the first matching row, so with duplicate IDs the
                    // earliest row wins.
                    break;
                }
            }
            return strName;
        }

        private void lkl_MouseClick(object sender, MouseEventArgs e)
        {
            this.FormReasult = true;
            // objRst receives the four-string Tag array, which the caller reads after the form
            // closes.
            objRst = ((LinkLabel)sender).Tag;
            this.Close();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // A single character does nothing and leaves the current list in place; clearing the
            // box does not bring back the initial list.
            if (textBox1.Text.Trim().Length > 1)
            {
                this.ReSet(textBox1.Text.Trim());
            }
        }

        private void FormAera_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, including the one from Deactivate, whether or not an entry
            // was clicked; only a click sets FormReasult here.
            this.OnSubmited();
        }

        private void FormAera_Deactivate(object sender, EventArgs e)
        {
            // Clicking anywhere outside the popup dismisses it.
            this.Close();
        }
    }
}
