namespace Soldevex.Note {
	using System;
	using System.Data;
	using System.Diagnostics;
	using System.IO;
	using System.Net;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Threading;
	using System.Web;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Drawing.Imaging;

	using System.Collections.Generic;
	using Soldevex.Common;
	using Soldevex.Win;

	public partial class HtmlEditor : MyControl {

		/// <summary>
		/// Set to true by paste, file insertion, cut, copy, delete, title edits and the snapshot
		/// timer; nothing in this control sets it back to false.
		/// </summary>
		public bool _Modified = false;
		/// <summary>
		/// Flag passed to _lopen in isFileInUseAgain, together with the next constant, so the probe
		/// asks for read-write access without denying sharing to others.
		/// </summary>
		public const int OF_READWRITE = 2;
		public const int OF_SHARE_DENY_NONE = 64;

		/// <summary>
		/// Position in ReCord of the snapshot now shown: 0 is the newest, so undo raises it and
		/// redo lowers it.
		/// </summary>
		private int RcdIndex = 0;
		/// <summary>
		/// Undo history of body InnerHtml snapshots, newest first, capped at 20 entries by
		/// timer1_Tick and reset by ClearData.
		/// </summary>
		private List<String> ReCord = new List<String>();
		public IForm _iForm;
		public bool IsOpen = false;
		public bool IsEmail = false;
		public bool IsEditable = true;
		private object ModelDialogWinObj;
		/// <summary>
		/// Static and shared by every editor instance; ConvertRichToHtml and FileOpenUrl call
		/// UpLoadFile and DownLoadFile on it, so it must be assigned before content with local
		/// files is submitted or a server link is opened.
		/// </summary>
		public static Document.DocDownLoadAdmin DDLAobj;

		/// <summary>
		/// Opens a file and returns its handle, or the HFILE_ERROR value on failure; only
		/// isFileInUseAgain calls it, closing the handle at once through CloseHandle.
		/// </summary>
		[DllImport("kernel32.dll")]
		public static extern IntPtr _lopen(string lpPathName, int iReadWrite);
		[DllImport("kernel32.dll")]
		public static extern bool CloseHandle(IntPtr hObject);
		/// <summary>
		/// The -1 handle that _lopen returns when it cannot open the file.
		/// </summary>
		public readonly IntPtr HFILE_ERROR = new IntPtr(-1);


		/// <summary>
		/// Last body read or written through BodyHtml; the getter returns a cleaned copy of it when
		/// the browser document cannot be read.
		/// </summary>
		private String _bodyhtml = "<div><div style=\"font-size:12px;\"><font size=2></font></div></div>";
		/// <summary>
		/// One name/value entry per custom column, rebuilt by LoadCustomKey and refreshed from the
		/// input controls by GetCustomComunValue.
		/// </summary>
		private List<CustomColumMod> CCMList = new List<CustomColumMod>();
		public HtmlEditor() {
			InitializeComponent();
		}
		/// <summary>
		/// Kept in the inherited AppID; setting it also reloads the attachment cards whose ParentId
		/// equals the new value.
		/// </summary>
		public String NodeId {
			get {
				return AppID;
			}
			set {
				AppID = value;
				LoadFiles(value);
			}
		}
		public bool HasTittle {
			set {
				myPanel4.Visible = value;
			}
		}
		public bool HasTool {
			set {
				myPanel2.Visible = value;
			}
		}
		public bool ToolBoxVisible {
			get {
				return this.menuHtml.Visible;
			}
			set {
				this.menuHtml.Visible = value;
			}
		}
		/// <summary>
		/// Raised by savevalue after the body has been submitted; with no handler attached, Ctrl+S
		/// does nothing at all.
		/// </summary>
		public event EventHandler SaveVlue;
	
		/// <summary>
		/// Submits first so the handlers see content whose local files were already turned into
		/// server URLs, with the undo history cleared. The cards are reloaded afterwards to show
		/// the ones added during conversion. Any exception only shows a failure message, and the
		/// cursor is always restored.
		/// </summary>
		protected void savevalue() {
   
			Cursor = Cursors.WaitCursor;
			try {
				if (SaveVlue != null) {
					SubmitFile(true);
					SaveVlue(null, null);
			
					LoadFiles(this.NodeId);
				}
			} catch {
				MessageBoxShow("保存失败！");
			} finally {

				Cursor = Cursors.Default;
			}   
 
  
		} 

		public String Tittle {
			get {
				// Shows empty when the box holds only its inside hint text, so the hint is never
				// returned as a title.
				if (txtTittle.Text.Trim() == txtTittle.InsideTextTip) {
					return "";
				} else {
					return txtTittle.Text.Trim();
				}
			}
  
			set {
				txtTittle.Text = value.Trim();
			}
		}


		public String BodyHtml {
			get {
				try {
					// In source mode the body holds the markup as plain text, so InnerText gives
					// the HTML; otherwise InnerHtml is read. A null value is treated as empty.
					if (menuHtmlTxt.Checked) {
						_bodyhtml = webBrowser.Document.Body.InnerText == null ? "" : webBrowser.Document.Body.InnerText;
					} else {
						_bodyhtml = (webBrowser.Document.Body.InnerHtml == null) ? "" : webBrowser.Document.Body.InnerHtml;
					}
				} catch {
					// The document may not be loaded yet; the last cached value is cleaned and
					// returned instead.
					return ArtilceClear(_bodyhtml);
				}
				return ArtilceClear(_bodyhtml);
			}
			set {
				try {
					String appStartupPath = Application.StartupPath;
					// When the template step runs, a fresh document is opened and filled from
					// index.txt in the startup folder, so every set starts from that page;
					// otherwise the body of the existing document is overwritten. Any failure,
					// such as a missing template, leaves the document unchanged without notice.
					if (!appStartupPath.Contains("%")) {
						String index = File.ReadAllText(appStartupPath + "\\index.txt");

						webBrowser.Document.OpenNew(true);
						webBrowser.Document.Write(index);
					}  
					webBrowser.Document.Body.InnerHtml = _bodyhtml = value;
				} catch {}
			}
		}
		private void ModelDialogWinObj_NewWindow3(ref object ppDisp, ref Boolean Cancel, UInt32 dwFlags, String bstrUrlContext, String bstrUrl) {
			try {
				// Links into the server's data area go through FileOpenUrl and the new window is
				// cancelled; any other URL is handed to an Internet Explorer process.
				if (bstrUrl.Contains("/data/")) {
					FileOpenUrl(bstrUrl);
					Cancel = true;
				} else {
					System.Diagnostics.Process.Start("iexplore.exe", bstrUrl);
					Cancel = false;
				}
			} catch (System.Exception ex) {
				MessageBoxShow(ex.Message + ex.StackTrace);
			}
		}
		/// <summary>
		/// Empties the undo list and stops the snapshot timer; SetValue starts it again at its end,
		/// so the first tick records the loaded content as snapshot 0. Also leaves source mode.
		/// </summary>
		private void ClearData() {
   
			ReCord = new List<string>();
			RcdIndex = 0;
			timer1.Stop();
     
			menuHtmlTxt.Checked = false;
    
			AppIsEditing = false;
		}
		private void tsbFontBold_Click(object sender, EventArgs e) {
			webBrowser.Document.ExecCommand("Bold", false, "");
		}
		private void tsbFontItalic_Click(object sender, EventArgs e) {
			webBrowser.Document.ExecCommand("Italic", false, "");
		}
		private void tsbFontUnline_Click(object sender, EventArgs e) {
			webBrowser.Document.ExecCommand("Underline", false, "");
		}
		private void tsbRule_Click(object sender, EventArgs e) {
			webBrowser.Document.ExecCommand("StrikeThrough", false, "");
		}

		private void tsbFontColor_ButtonClick(object sender,EventArgs e) {
			// Reapplies the color last picked from the drop-down; the designer sets the starting
			// value of Tag.
			webBrowser.Document.ExecCommand("forecolor", false, tsbFontColor.Tag.ToString());
		}
		private void tsbFontColor_DropDownOpening(object sender, EventArgs e) {
			ColorDialog cd = new ColorDialog();
			cd.ShowHelp = false;
			cd.AllowFullOpen = false;
			cd.AnyColor = false;
			cd.FullOpen = false;
			cd.SolidColorOnly = true;
			cd.CustomColors = null;
			if (cd.ShowDialog() == DialogResult.OK) {
				Color clolor = cd.Color;
				// Color.Name for an unnamed color is 8 ARGB hex digits. For example ff3366cc loses
				// its opaque alpha prefix and becomes 3366cc, which execCommand accepts as a
				// color; a name that does not start with ff is passed through unchanged.
				String clstr = clolor.Name.ToLower().StartsWith("ff") ? clolor.Name.Substring(2) : clolor.Name;
				webBrowser.Document.ExecCommand("forecolor", false, clstr);
				tsbFontColor.Tag = clstr;
				// Paints rows 12 to 15 of the first 16 columns of the button icon as a swatch of
				// the chosen color; SetPixel needs the icon to be at least 16x16.
				Bitmap bmp = new Bitmap(tsbFontColor.Image);
				for (int i = 0; i < 16;++i) {
					for (int j = 12; j < 16; ++j) {
						bmp.SetPixel(i, j, clolor);
					}
				}
				tsbFontColor.Image = bmp;
			}
		}
		private void tscbFontSize_SelectedIndexChanged(object sender, EventArgs e) {
			String size = "3";
			// Maps the point sizes offered in the combo box to the HTML font sizes 1 to 7: 8 gives
			// 1, 12 gives 3, 36 gives 7.
			switch (tscbFontSize.Text) {
				case "8":
					size = "1";
					break;
				case "10":
					size = "2";
					break;
				case "12":
					size = "3";
					break;
				case "14":
					size = "4";
					break;
				case "18":
					size = "5";
					break;
				case "24":
					size = "6";
					break;
				case "36":
					size = "7";
					break;
				default:
					size = "8";
					break;
			}
			webBrowser.Document.ExecCommand("fontSize", true, size);
		}
		private void tscbFontName_SelectedIndexChanged(object sender, EventArgs e) {
			webBrowser.Document.ExecCommand("FontName", false, tscbFontName.Text);
		}
		private void tsbJustifyLeft_Click(object sender, EventArgs e) {
			webBrowser.Document.ExecCommand("JustifyLeft", false, "");
		}
		private void tsbJustifyCenter_Click(object sender, EventArgs e) {
			webBrowser.Document.ExecCommand("Justifycenter", false, "");
		}
		private void tsbJustifyRight_Click(object sender, EventArgs e) {
			webBrowser.Document.ExecCommand("JustifyRight", false, "");
		}
		private void tsmTable_Click(object sender, EventArgs e) {
			// Opens the table form without blocking, 36 pixels right of and 24 below the control's
			// top-left corner on screen; its Submited event passes back the markup to insert.
			Point tfLo = this.PointToScreen(new Point(0, 0));
			Point tfPo = new Point(tfLo.X + 36, tfLo.Y + 24);
			FormTable fnm = new FormTable();
			fnm.Submited += new EventHandler(fnm_Submited);
			fnm.Location = tfPo;
			fnm.Show(this);
		}
		private void fnm_Submited(object sender, EventArgs e) {
			try {
				FormTable ft = sender as FormTable;
				this.InsertHtml(ft.strRst);
			} catch (Exception ef) {
				this.MessageBoxShow(ef.Message);
			}
		}
		/// <summary>
		/// The markup is placed at the caret in two steps. First an image whose src is a fresh GUID
		/// is inserted at the caret. Then that exact &lt;IMG src="guid"&gt; text in the serialized
		/// body is replaced with the given HTML, because ExecCommand cannot insert arbitrary markup
		/// directly. Errors are swallowed.
		/// </summary>
		public void InsertHtml(String html) {
			try { 
				String strNewId = WinSrv.NewGuid;
				webBrowser.Document.ExecCommand("insertimage", false, strNewId);
				webBrowser.Document.Body.InnerHtml = webBrowser.Document.Body.InnerHtml.Replace("<IMG src=\"" + strNewId + "\">", html);
			} catch {}
		}
		private void menuHtmlTxt_Click(object sender, EventArgs e) {
			try {
				// CheckOnClick has already flipped Checked. Turning source mode on shows the
				// markup as text; turning it off parses the text back as HTML after ArtilceClear.
				if (menuHtmlTxt.Checked) {
					webBrowser.Document.Body.InnerText = webBrowser.Document.Body.InnerHtml;
				} else {
					webBrowser.Document.Body.InnerHtml = ArtilceClear(webBrowser.Document.Body.InnerText);
				}
			} catch (Exception ex) {
				MessageBoxShow(ex.Message);
			}
		}
		private void webBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			try {
				// The designer turns off the browser's built-in shortcuts, so the common Ctrl
				// combinations are handled here: Z steps back (tsbUndo), Y steps forward (tsbUdo),
				// S saves and V pastes through KeyPaster.
				if (e.Control) {
					if (e.KeyCode == Keys.V) {
						if (IsEditable) {
							_Modified = true;
						}
						this.KeyPaster(true);
					} else if (e.KeyCode == Keys.Z) {
						tsbUndo_Click(null, null);
					} else if (e.KeyCode == Keys.Y) {
						tsbUdo_Click(null, null);
					} else if (e.KeyCode == Keys.A) {
						webBrowser.Document.ExecCommand("SelectAll", false, null);
					} else if (e.KeyCode == Keys.C) {
						webBrowser.Document.ExecCommand("Copy", false, null);
					} else if (e.KeyCode == Keys.X) {
						webBrowser.Document.ExecCommand("Cut", false, null);
					} else if (e.KeyCode == Keys.S) {
						savevalue();
					}else if (e.Alt && e.KeyCode == Keys.H) {
						menuHtmlTxt.Visible = true;
					} else if (e.KeyCode == Keys.B) {
						webBrowser.Document.ExecCommand("Bold", false, "");
					} else if (e.KeyCode == Keys.U) {
						webBrowser.Document.ExecCommand("Underline", false, "");
					} else if (e.KeyCode == Keys.I) {
						webBrowser.Document.ExecCommand("Italic", false, "");
					}
				} else if (e.KeyCode == Keys.Delete) {
					webBrowser.Document.ExecCommand("Delete", false, null);
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}}
		public void KeyPaster(bool IsKey) {

			// HTML is tested first because HTML clipboard data usually carries a text form too.
			// After a native paste the body is cleaned with ArtilceClear, except in source mode,
			// where the body is plain text.
			if (Clipboard.ContainsText(TextDataFormat.Html)) {
				webBrowser.Document.ExecCommand("Paste", false, null);
				if (!menuHtmlTxt.Checked) {
					webBrowser.Document.Body.InnerHtml = ArtilceClear(webBrowser.Document.Body.InnerHtml);
					webBrowser.Document.Body.Focus();
				}
			} else {
				String str = Clipboard.GetText();
				if(Clipboard.ContainsText()){
					webBrowser.Document.ExecCommand("Paste", false, null);
				}else if (Clipboard.ContainsFileDropList()) {
					foreach (String f in Clipboard.GetFileDropList()) {
						InsertFile(f);
					}
				} else if (Clipboard.ContainsImage() && str == "") {
					Image clipImg = Clipboard.GetImage();
					if (clipImg == null) {
						webBrowser.Document.ExecCommand("Paste", false, null);
						return;
					} else {
						String TmpPath = WinSrv.AppCachePath + WinSrv.NewGuid;
						Directory.CreateDirectory(TmpPath);
						TmpPath += "\\" + WinSrv.NewGuid + ".png";	
						clipImg.Save(TmpPath, ImageFormat.MemoryBmp);
						clipImg.Dispose();
						InsertFile(TmpPath);
					}
				}
			}
			if (webBrowser.Document.Body.InnerHtml.Contains("file:///")) {
				if (!IsOpen) {
					this.SubmitFile(false);
					this.LoadFiles(this.NodeId);
					this.AppIsEditing = true;
					this.webBrowser.Focus();
				} else {
					this.SubmitFile(false);
					this.AppIsEditing = true;
				}
			}
		}
		/// <summary>
		/// The body goes out through ConvertRichToHtml, which turns local references into server
		/// URLs and logs uploads. It comes back through ConvertHtmlToRich, which points server URLs
		/// at existing cached copies, and is reloaded with SetValue. Clear also resets the undo
		/// history.
		/// </summary>
		private void SubmitFile(bool Clear) {
			this.SetValue(HtmlEditor.ConvertHtmlToRich(this.ConvertRichToHtml(this.BodyHtml)), Clear);
		}
		/// <summary>
		/// A missing path is ignored silently. Zero-length and in-use files are rejected with a
		/// message, and size limits depend on WinSrv.SessionOrgType: "5" allows 50 MB (52,428,800
		/// bytes), "1" and "3" allow WinSrv.FileMaxSize, any other type has no limit.
		/// </summary>
		public void InsertFile(String filePath) {
			try {
				if (File.Exists(filePath)) {
					FileInfo fileObj = new FileInfo(filePath);
					long FileSize = fileObj.Length;
					if (FileSize == 0) {
						FormMsg frm = new FormMsg("文件不合法。");
						frm.Show(this);
						return;
					}
					// An in-use file is added to the orange notice label instead of a popup, so
					// several rejected names gather in one message.
					if (this.IsFileInUse(filePath)) {
						this.Nortice(fileObj.Name);
						return;
					}
					if (WinSrv.SessionOrgType == "5" && FileSize > 50 * 1024 * 1024)
					{
						FormMsg frm = new FormMsg("文件大小不能超过50M。");
						frm.Show(this);
						return;
					}

					if (WinSrv.SessionOrgType == "1" || WinSrv.SessionOrgType == "3")
					{
						if (FileSize > (WinSrv.FileMaxSize))
						{
							FormMsg frm = new FormMsg("文件大小不能超过20M。");
							frm.Show(this);
							return;
						}
					}

					_Modified = true;
					if (CommonSrv.IsImageFile(fileObj.Name)) {
						String guID = WinSrv.NewGuid;
						String FileId = WinSrv.NewGuid;
						String strLocFileDir = WinSrv.AppCachePath + FileId;
						Directory.CreateDirectory(strLocFileDir);
						// The extension is the text after the last dot, so "photo.final.jpg" keeps
						// "jpg"; a name with no dot uses the whole name.
						String[] strspfname = fileObj.Name.Split('.');
						strLocFileDir += Path.DirectorySeparatorChar + guID + "." + strspfname[strspfname.Length-1];
						try {
							System.IO.File.Copy(filePath, strLocFileDir);
						} catch (Exception ef) {
							this.MessageBoxShow(ef.Message);
						}
						Image imgtmp = Image.FromFile(strLocFileDir);
						String strSrc = strLocFileDir;
						// The longer side is limited to 400 pixels. A 300x600 image gets height
						// 400 and width (int)(400*0.5)=200, and an 800x200 image gets width 400
						// and height 100. A square image over 400 takes the first branch, and
						// images within 400 both ways keep their natural size.
						if (imgtmp.Height >= imgtmp.Width && imgtmp.Height > 400) {
							double dridsize = ((double)imgtmp.Width / (double)imgtmp.Height);
							InsertHtml("<a href=\"file:///" + strSrc + "\"><img alt='图片.png' src=\"file:///" + strSrc + "\" height=\"400\" width=" + (int)(400 * dridsize) + "/></a>");
						} else if (imgtmp.Height < imgtmp.Width && imgtmp.Width > 400) {
							double dridsize = ((double)imgtmp.Height / (double)imgtmp.Width);
							InsertHtml("<a href=\"file:///" + strSrc + "\"><img alt='图片.png' src=\"file:///" + strSrc + "\" width=\"400\" height=" + (int)(400 * dridsize) + "/></a>");
						} else {
							InsertHtml("<a href=\"file:///" + strSrc + "\"><img alt='图片.png' src=\"file:///" + strSrc + "\" /></a>");
						}
					} else {
						// Any other file is shown as its icon, drawn to a PNG in a new cache
						// folder. The link points at the original path, which ConvertRichToHtml
						// later uploads from.
						String guID = WinSrv.NewGuid;
						String FileId = WinSrv.NewGuid;
						String strLocFileDir = WinSrv.AppCachePath + FileId;
						Directory.CreateDirectory(strLocFileDir);
						strLocFileDir += "\\" + guID + ".png";
						try {
							new FileIcon().DrawToBitmap(filePath).Save(strLocFileDir);
						} catch (Exception ef) {
							this.MessageBoxShow(ef.Message);
						}
						InsertHtml("<a href=\"file:///" + filePath + "\"><img alt=\"" + fileObj.Name + "\" src=\"file:///" + strLocFileDir + "\" /></a>&nbsp;");
					}
				
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Two checks in turn. First, any process whose main window title contains the file name;
		/// this matches by name alone, so a window showing a same-named file from another folder,
		/// or a name like "a.docx" for "a.doc", also counts. Second, an open probe through
		/// isFileInUseAgain.
		/// </summary>
		public bool IsFileInUse(String fileFullName) {
			Process[] myProcesses = Process.GetProcesses();
			FileInfo info = new FileInfo(fileFullName);
			foreach (Process myProcess in myProcesses) {
				IntPtr mWnd = myProcess.MainWindowHandle;
				if (myProcess.MainWindowTitle.Trim().IndexOf(info.Name) > -1) {
					return true;
				}
			}
			return this.isFileInUseAgain(fileFullName);
		}
		public bool isFileInUseAgain(String fileFullName) {
			IntPtr vHandle;
			try {
				vHandle = _lopen(fileFullName, OF_READWRITE | OF_SHARE_DENY_NONE);
			} catch (EntryPointNotFoundException) { // no kernel32 (Mono): the file system keeps no such lock
				return false;
			} catch (DllNotFoundException) {
				return false;
			}
			// When the file cannot be opened with sharing allowed, it counts as in use; otherwise
			// the handle is closed at once so the probe holds no lock.
			if (vHandle == HFILE_ERROR)
				return true;
			CloseHandle(vHandle);
			return false;
		}
		/// <summary>
		/// The cards live in the shared WinSrv.FileItems list. Adding a control to this panel
		/// removes it from any other parent, so a card shows in only one editor at a time.
		/// </summary>
		public void LoadFiles(String strId) {
			this.mplProgress.Controls.Clear();
			for (int i = 0; i < WinSrv.FileItems.Count; i++) {
				if (WinSrv.FileItems[i].ParentId == strId) {
					WinSrv.FileItems[i].Dock = DockStyle.Top;
					this.mplProgress.Controls.Add(WinSrv.FileItems[i]);
				}
			}
		}
		public String GetValue() {
			foreach (HtmlElement Ele in this.webBrowser.Document.Body.GetElementsByTagName("img")) {
				// Strips the width, height and id2 run that SetValue adds to resized images, so
				// the returned HTML does not keep the display-only size.
				Ele.OuterHtml = Regex.Replace(Ele.OuterHtml, @"(?is)(?<=<IMG[^>]*?)width=\d*\s*height=\d*\s*id2=[""\w\d""]*", "", RegexOptions.IgnoreCase);
			}

			object useretInnerText = this.webBrowser.Document.Body.InnerHtml;
			if (useretInnerText != null) {
				// '+' is escaped as %2B before URL-decoding, because UrlDecode turns '+' into a
				// space: "a+b" becomes "a%2Bb" and decodes back to "a+b".
				return HttpUtility.UrlDecode(useretInnerText.ToString().Replace("+", "%2B"));
			}
			return "";
		}
		/// <summary>
		/// Public load entry: also clears any pending in-use notice and its countdown, then loads
		/// with the undo history cleared.
		/// </summary>
		public void SetValue(String value) {
			this.timer2.Stop();
			this.MsgTick = 0;
			this.strMsg = "";
			this.myLabel1.Visible = false;
			SetValue(value, true);
		}
		/// <summary>
		/// After writing the body, only images whose alt text is one of those this editor assigns
		/// are resized to at most 400 pixels on the longer side. Each resized tag gets a fresh id2
		/// so GetValue can strip the sizing again. Whether or not that step fails, editability is
		/// then applied and the snapshot timer restarts.
		/// </summary>
		public void SetValue(String value,bool Clear) {
			try {
				if (Clear) {
					this.ClearData();
				}
				this.txtTittle.ReadOnly = !IsEditable;
  
				if (String.IsNullOrEmpty(value)) {
					value = "";
				}
				this.BodyHtml = value;//不能注释，写入图片路径许多地方需要写入document.images
				foreach (HtmlElement Ele in this.webBrowser.Document.Body.GetElementsByTagName("img")) {
					String tmpText = "", tmpUrl = "";
					String tmpAlt = Ele.GetAttribute("alt"), tmpSrc = Ele.GetAttribute("src");
					if (tmpAlt.Trim() == "图片" || tmpAlt.Trim().ToLower() == "图片.png" || tmpAlt.Trim().ToLower() == "图片.bmp" || tmpAlt.ToLower().Contains("img")) {
						if (tmpSrc.Contains("file:///")) {
							try {
								tmpUrl = HttpUtility.UrlDecode(tmpSrc);
								String locFilePath = "";
								locFilePath = tmpUrl.Substring(8, tmpUrl.LastIndexOf('?') - 8);
								if (File.Exists(locFilePath)) {
									Image imgtmp = Image.FromFile(locFilePath, true);
									int imgw = imgtmp.Width, imgh = imgtmp.Height;
									// Unlike InsertFile, tall images need a height strictly above
									// the width, and the width is written without rounding:
									// 200x800 gives width 100.
									if (imgh > 400 && imgh > imgw) {
										double dridsize = ((double)imgw / (double)imgh);
										Ele.OuterHtml = "<IMG alt=" + tmpAlt + "  src=" + tmpSrc + " height=\"400\" width=" + 400 * dridsize + " id2=" + WinSrv.NewGuid + ">";
									} else if (imgw > 400 && imgh <= imgw) {
										double dridsize = ((double)imgh / (double)imgw);
										Ele.OuterHtml = "<IMG alt=" + tmpAlt + "  src=" + tmpSrc + " width=\"400\" height=" + 400 * dridsize + " id2=" + WinSrv.NewGuid + ">";
									}
								}
							} catch {
								continue;
							}
							continue;
						}
					}
					if (tmpAlt.Trim() == "图片" || tmpAlt.Trim().ToLower() == "图片.png" || tmpAlt.Trim().ToLower() == "图片.bmp" || tmpAlt.ToLower().Contains("img")) {
						if (tmpSrc.Contains("http://")) {
							try {
								tmpSrc = Uri.UnescapeDataString(tmpSrc);
								// Server URLs have the form data/<org>/<fileguid>/<name>, so after
								// splitting from "data" the third segment is the file GUID, and
								// shorter paths are skipped.
								int intParm = tmpSrc.IndexOf("data");
								String[] strArr = tmpSrc.Substring(intParm).Split(new String[] { "/", @"\", "?" }, StringSplitOptions.RemoveEmptyEntries);
								if (strArr.Length < 3) {
									continue;
								}
								String gid = strArr[2];
								// A "width|height" answer is expected. Unparsable parts become 0,
								// and only when both are 0 is the image downloaded to measure it.
								String strwh = WinSrv.ItemFileInfo(gid);
								if (!String.IsNullOrEmpty(strwh) && strwh.Contains("|")) {
									String[] strAWH = strwh.Split('|');
									int imgw = 0, imgh = 0;
									int.TryParse(strAWH[0], out imgw);
									int.TryParse(strAWH[1], out imgh);
									if (imgw == 0 && imgh == 0) {
										Image imgtmp = Image.FromStream(WebRequest.Create(tmpSrc).GetResponse().GetResponseStream());
										imgw = imgtmp.Width;
										imgh = imgtmp.Height;
									}
									if (imgh > 400 && imgh > imgw) {
										double dridsize = ((double)imgw / (double)imgh);
										tmpText = "<IMG alt=" + tmpAlt + "  src=" + tmpSrc + " height=400 width=" + (int)(400 * dridsize) + " id2=" + WinSrv.NewGuid + ">";
										Ele.OuterHtml = tmpText;
									} else if (imgw > 400 && imgh <= imgw) {
										double dridsize = ((double)imgh / (double)imgw);
										tmpText = "<IMG alt=" + tmpAlt + "  src=" + tmpSrc + " width=400 height=" + (int)(400 * dridsize) + " id2=" + WinSrv.NewGuid + ">";
										Ele.OuterHtml = tmpText;
									}
								}
							} catch {
							}  
						}
					}
				}
			} catch {}
			if (webBrowser.Document != null && webBrowser.Document.Body != null) {
				// Read-only mode also disables the toolbar. Every link is made non-editable and
				// opens in a new window, which ModelDialogWinObj_NewWindow3 can intercept.
				webBrowser.Document.Body.SetAttribute("contentEditable", IsEditable.ToString());
				this.menuHtml.Enabled = IsEditable;
				foreach (HtmlElement Hrf in this.webBrowser.Document.Body.GetElementsByTagName("a")) {
					Hrf.SetAttribute("contentEditable", false.ToString());
					Hrf.SetAttribute("target", "_blank");
				}
			}
			timer1.Start();
		}
		public List<CustomColumMod> GetCustomComunValue() {
			for (int i = 0; i < CCMList.Count;++i) {
				// Only direct children of myPanelBody1 are searched. A matching MyPanel wrapper is
				// followed through its first child until a non-panel control gives the text.
				Control[] tfo = this.myPanelBody1.Controls.Find(CCMList[i].strColunmName, false);
				Control tfC;
				if(tfo.Length > 0){
					tfC = tfo[0];
					while (tfC is MyPanel) {
						tfC = tfC.Controls[0];
					}
					CCMList[i].strColunmValue = tfC.Text;
				}else{
					CCMList[i].strColunmValue = String.Empty;
				}
				String strtfCname = CCMList[i].strColunmName;
				// Empty values get typed defaults from the column name: item_int gives "0",
				// item_dec "0.0" and item_date "1900-01-01"; a column with no control found starts
				// from empty.
				if (strtfCname.LastIndexOf("item_int") > -1 && CCMList[i].strColunmValue == String.Empty){
					CCMList[i].strColunmValue = "0";
				}
				if (strtfCname.LastIndexOf("item_dec") > -1 && CCMList[i].strColunmValue == String.Empty) {
					CCMList[i].strColunmValue = "0.0";
				}
				if (strtfCname.LastIndexOf("item_date") > -1 && CCMList[i].strColunmValue == String.Empty) {
					CCMList[i].strColunmValue = "1900-01-01";
				}
			}
			return CCMList;
		}
		public class CustomColumMod {
			public String strColunmName { get; set; }
			public String strColunmValue { get; set; }
		}
		/// <summary>
		/// Selects the active system columns of the item type from the cached aop_typecol table,
		/// ordered by typecol_no. Sizes the field panel, records one CustomColumMod per column, and
		/// lets ResSrv.BuildTypeColForm create the inputs.
		/// </summary>
		public void LoadCustomKey(IForm ParentForm,String itemType,Boolean bol_isEdit,DataTable dataTabObj) {
			CCMList.Clear();
			this.myPanelBody1.Controls.Clear();
			// Single quotes are doubled because the type is placed inside a quoted literal of the
			// row filter expression.
			String safeItemType = (itemType ?? "").Replace("'", "''");
			DataTable tfR = new Common.DataTableSrv(WinSrv.ItemCache.Tables["aop_typecol"]).Copy("typecol_type='" + safeItemType + "' and  typecol_sys='1' and  typecol_sta='1'","typecol_no");
			int Ri = 0, Rj = 0;
			// Counts layout rows: ordinary fields fill two columns per row, and box type "5" takes
			// two rows alone and forces the next field onto a new row. Types [1,1,1,5,1] give rows
			// 1,1,2,4,5, so the panel is 5*28=140 pixels high.
			for (int i = 0; i < tfR.Rows.Count; ++i) {
				if(tfR.Rows[i]["typecol_box"].ToString() == "5"){
					Rj = 2;
					Ri = Ri + 2;
				}else{
					Rj = Rj + 1;
					if(Rj == 3){
						Rj = 1;
					}
					if(Rj == 1){
						Ri = Ri + 1;
					}
				}
			}
			myPanelBody1.Height = Ri*28;
			for (int i = 0; i < tfR.Rows.Count; ++i) {
				CustomColumMod CCM = new CustomColumMod();
				CCM.strColunmName = tfR.Rows[i]["typecol_column"].ToString();
				CCM.strColunmValue = "";
				CCMList.Add(CCM);
			}
			if (tfR.Rows.Count > 0) {
				ResSrv.BuildTypeColForm(ParentForm, tfR, myPanelBody1, false, 100, 190, bol_isEdit, dataTabObj, true);

			}
		}
		/// <summary>
		/// Opens an attachment from its server URL: the decoded, lowercased URL is split on '/' and
		/// '?'. For segments …/data/org/ID/a.docx?ID the last two are a.docx and ID. While a card
		/// with AppID ID exists the open is refused, then the pair shifts to mainFile=ID and
		/// fileName=a.docx. Only a 32-character ID and plain names go on.
		/// </summary>
		private int FileOpenUrl(String fileUrl) {
			if (String.IsNullOrEmpty(fileUrl)) {
				return -1;
			}
			fileUrl = Uri.UnescapeDataString(fileUrl).ToLower();
			
			String[] arrurl = fileUrl.Split(new char[] { '/', '?' }, StringSplitOptions.RemoveEmptyEntries);
			if (arrurl.Length > 3) {
				string mainFile = arrurl[arrurl.Length - 2];
				string fileName = arrurl[arrurl.Length - 1];
				if (HasFile(fileName)) {
					MessageBoxShow("文件上传中，请稍后再打开！");
					return -1;
				}
				if (fileUrl.Contains("?") && arrurl[arrurl.Length - 3].Length == 32) {
					mainFile = arrurl[arrurl.Length - 3];
					fileName = arrurl[arrurl.Length - 2];
				}
				if (mainFile.Length == 32 && IsPlainFileName(mainFile) && IsPlainFileName(fileName)) {
					String strLocFilePath = WinSrv.CachePathGet(mainFile) + fileName;
					String strSrvPath = fileUrl.Split('?')[0];
					String strCachemd5 = "";
					String strRowmd5 = "";
					String strSrvmd5Name = (strSrvPath.Substring(0, strSrvPath.LastIndexOf('/') + 1) + mainFile + ".txt");
					String strLocmd5Path = (strLocFilePath.Substring(0, strLocFilePath.LastIndexOf(Path.DirectorySeparatorChar) + 1) + mainFile + ".txt");

					WinSrv.AppFileTable.Rows.Find(mainFile);
					try {
						// OpenOrCreate leaves an empty hash file on first use, so the cached hash
						// then reads as an empty string.
						FileStream fsLocmd5File = new FileStream(strLocmd5Path, FileMode.OpenOrCreate, FileAccess.Read);
						byte[] byteLocmd5File;
						try {
							byteLocmd5File = new byte[fsLocmd5File.Length];
							fsLocmd5File.Read(byteLocmd5File, 0, byteLocmd5File.Length);
							strRowmd5 = Encoding.UTF8.GetString(byteLocmd5File);
						} finally {
							if (fsLocmd5File != null)
								((IDisposable)fsLocmd5File).Dispose();
						}

						WebClient myWebClientFiles1 = new WebClient();
						try {
							// The server's .txt hash is downloaded over the local hash file, so
							// the cached hash must be read before this step; afterwards the file
							// holds the server's value.
							myWebClientFiles1.DownloadFile(new Uri(strSrvmd5Name), strLocmd5Path);
						} finally {
							if (myWebClientFiles1 != null)
								((IDisposable)myWebClientFiles1).Dispose();
						}

						FileStream fsSrvmd5File = new FileStream(strLocmd5Path, FileMode.Open, FileAccess.Read);
						try {
							byte[] bytefs = new byte[fsSrvmd5File.Length];
							fsSrvmd5File.Read(bytefs, 0, bytefs.Length);
							strCachemd5 = Encoding.UTF8.GetString(bytefs);
						} finally {
							if (fsSrvmd5File != null)
								((IDisposable)fsSrvmd5File).Dispose();
						}
					} catch {
					}
					// A cached file whose hash matches is opened in place with a wait bar, and the
					// open is logged. Otherwise the server hash is stored in the shared file table
					// under its lock and a download is queued.
					if (File.Exists(strLocFilePath)&&
						strCachemd5 == strRowmd5) {
						try {
							((MyForm)this.ParentForm).OpenWaitBar("正在奋力打开 " + fileName + ",  请稍候... ", 0);
							Process.Start(strLocFilePath);
							Thread.Sleep(1000);

							WinSrv.FileUploadLog(mainFile, fileName, fileUrl.Split('?')[0], strLocFilePath, this._iForm.AppID);
							DDLAobj.UpLoadFile(mainFile, 3, false);
						} catch { 
						} finally {
							((MyForm)this.ParentForm).CloseWaitBar();
						}
					} else {
						String materid = this._iForm.AppID;

						WinSrv.FileUploadLog(mainFile, fileName, fileUrl.Split('?')[0], strLocFilePath, materid);
						lock (WinSrv.AppFileTable)
						{
							DataRow frw = WinSrv.AppFileTable.Rows.Find(mainFile);
							frw["file_md5"] = strCachemd5;
							WinSrv.AppFileTable.AcceptChanges();
						}

						DDLAobj.DownLoadFile(mainFile, 1, false);
					}
					return 1;
				}
			}
			return -1;
		}
		public  static String ConvertHtmlToRich(String bodyHtml) {
			try {
				List<String> reg = CommonSrv.Split(bodyHtml, "src=\"http://", "\"", false);
				foreach (String img in reg) {
					String strUrl = img.Substring(12, img.Length - 13);
					try {
						strUrl = Uri.UnescapeDataString(strUrl);
					} catch { }
					String[] tmbody = strUrl.Split(new String[] { "/", @"\", "?" }, StringSplitOptions.RemoveEmptyEntries);
					if (tmbody.Length >= 4) {
						String fileguid = tmbody[tmbody.Length - 1];
						String guid = tmbody[tmbody.Length - 2];
						try {
							guid = Uri.UnescapeDataString(guid);
						} catch { }
						String filepath = WinSrv.AppCachePath + fileguid + "\\" + guid;
						if (File.Exists(filepath)) {
							bodyHtml = bodyHtml.Replace(img, "src=\"file:///" + filepath + "?" + fileguid + "\"");
						}
					}
				}
			} catch (Exception ef) {
				MessageBox.Show(ef.Message);
			}
				// Switches the fixed document-server host to the configured WebSrvSite for
				// display; ConvertRichToHtml makes the reverse swap on the way out.
				return bodyHtml.Replace("http://docserver.example/", "http://" + WinSrv.WebSrvSite + "/");
		}
		public String ConvertRichToHtml(String bodyHtml) {
			try {
				// The browser writes tags in uppercase, and the search patterns below are
				// lowercase.
				bodyHtml = bodyHtml.Replace("<IMG ", "<img ").Replace("<A ", "<a ").Replace("</A>", "</a>");
				if (bodyHtml.Contains("file:///")) {
					List<String> href = CommonSrv.Split(bodyHtml, "href=\"file:///", "\"", false);
					foreach (String Hre in href) {
						String strUrl = Hre.Substring(14, Hre.Length - 15);
						try {
							strUrl = Uri.UnescapeDataString(strUrl);
						} catch {}
						// For an existing local file, a 32-character parent folder name is reused
						// as the server ID; otherwise a new GUID is made. The link is logged for
						// upload and rewritten to data/<SessionOrg>/<ID>/<escaped name>?ID.
						if (File.Exists(strUrl)) {
							String[] tmbody = strUrl.Split(new String[] { "/", @"\", "?" }, StringSplitOptions.RemoveEmptyEntries);
							String fileguid = tmbody[tmbody.Length - 2];
							if (String.IsNullOrEmpty(fileguid) || fileguid.Length != 32) {
									fileguid = WinSrv.NewGuid;
							}
							FileInfo fi = new FileInfo(strUrl);
							String tmpUrl = "http://docserver.example/data/" + WinSrv.SessionOrg + "/" + fileguid + "/" + Uri.EscapeDataString(fi.Name);
							WinSrv.FileUploadLog(fileguid, fi.Name, tmpUrl, strUrl, this._iForm.AppID);

							bodyHtml = bodyHtml.Replace(Hre.Replace("href=", ""), "\"http://docserver.example/data/" + WinSrv.SessionOrg + "/" + fileguid + "/" + Uri.EscapeDataString(fi.Name) + "?" + fileguid + "\"");
							string[] tpFileNaem = fi.Name.Split('.');
							string tymm = tpFileNaem[tpFileNaem.Length - 1].ToUpper();
							// Only non-image extensions get an attachment card under NodeId;
							// images stay inline.
							if (tymm != "JPG" && tymm != "JEPG" && tymm != "GIF" && tymm != "PNG" && tymm != "BMP") {
								Soldevex.Win.WinSrv.FileItems.Add(new FileCard() { FileName = fi.Name, AppID = fileguid, ParentId = this.NodeId });
							}
							DDLAobj.UpLoadFile(fileguid, 2, false);
						} else if (strUrl.Contains("?")) {
							String[] tmbody = strUrl.Split(new String[] { "/", @"\", "?" }, StringSplitOptions.RemoveEmptyEntries);
							if (tmbody.Length >= 4) {
								String fileguid = tmbody[tmbody.Length - 1];
								String guid = tmbody[tmbody.Length - 2];
								guid = Uri.EscapeDataString(guid);
								strUrl = "http://docserver.example/data/" + WinSrv.SessionOrg + "/" + fileguid + "/" + guid;
								bodyHtml = bodyHtml.Replace(Hre, "href=\""+strUrl+"?"+fileguid+"\"");
							}
						}
					}
					bool hasAlt;
					// Link fragments are gathered so that an image already inside a link is not
					// wrapped in a second one.
					List<String> anchorList = Soldevex.Common.CommonSrv.Split(bodyHtml, "<a", "</a>", false);
					foreach (String img in Soldevex.Common.CommonSrv.Split(bodyHtml, "src=\"file:///", "\"", false)) {
						hasAlt = false;
						if (anchorList.Count > 0) {
							for (int i = 0; i < anchorList.Count; ++i) {
								if (anchorList[i].Contains(img)) {
									hasAlt = true;
									break;
								}
							}
						}

						String tfImg = img;
						// A Users path segment containing '~' is replaced with
						// Environment.UserName before the existence check.
						if (img.Contains("~")) {
							String[] userimg = img.Split(new char[] { '\\', '/' });
							for (Int32 i = 0; i < userimg.Length; i++) {

								if (i > 0 && userimg[i - 1].ToUpper() == "USERS" && userimg[i].Contains("~")) {
									tfImg = img.Replace(userimg[i], Environment.UserName);
									break;

								}

							}
						}
						String strUrl = tfImg.Substring(13, tfImg.Length - 14);
						try {
							strUrl = Uri.UnescapeDataString(strUrl);
						} catch {}
						if (File.Exists(strUrl)) {
							String[] tmbody = strUrl.Split(new String[] { "/", @"\", "?" }, StringSplitOptions.RemoveEmptyEntries);
							String fileguid = tmbody[tmbody.Length - 2];
							String filename = tmbody[tmbody.Length - 1];
							if (String.IsNullOrEmpty(fileguid) || fileguid.Length != 32) {
									fileguid = WinSrv.NewGuid;
							}
							String locFilePath = strUrl;
							// Images from outside the cache are saved into CachePathGet(ID) under
							// a new GUID name that keeps the extension, so the logged upload
							// source lies inside the cache.
							if (!strUrl.Contains(WinSrv.AppCachePath)) {
								String[] nameParts = filename.Split('.');
								filename = WinSrv.NewGuid + "." + nameParts[nameParts.Length - 1];
								Image srcImage = Image.FromFile(strUrl);
								Directory.CreateDirectory(WinSrv.CachePathGet(fileguid));
								locFilePath = WinSrv.CachePathGet(fileguid) + filename;
								srcImage.Save(locFilePath, ImageFormat.MemoryBmp);
							}
							String tmpUrl = "http://docserver.example/data/" + WinSrv.SessionOrg + "/" + fileguid +  "/" + filename;

							WinSrv.FileUploadLog(fileguid, filename, tmpUrl, locFilePath, this._iForm.AppID);
							String blab = "src=\"http://docserver.example/data/" + WinSrv.SessionOrg + "/" + fileguid + "/" + filename + "?" + fileguid + "\"";
							bodyHtml =  bodyHtml.Replace(img, blab);
							// A bare image is wrapped in a link to its own server URL. It gets alt
							// text when it has none, so SetValue's alt test later selects it for
							// resizing.
							if (!hasAlt) {
								List<string> imgList = CommonSrv.Split(bodyHtml, "<img", ">", false);
								if (imgList.Count > 0) {
									for (Int32 i = 0; i < imgList.Count; i++) {
										if (imgList[i].ToLower().Contains(blab.ToLower())) {
											String tmpimg = imgList[i];
											if (!tmpimg.ToLower().Contains("alt")) {
												tmpimg = tmpimg.Replace("<img ", "<img alt = 图片 ");
											}
											bodyHtml = bodyHtml.Replace(imgList[i], "<a href=\"http://docserver.example/data/" + WinSrv.SessionOrg + "/" + fileguid + "/" + filename + "?" + fileguid + "\">" + tmpimg + "</a>");
											break;
										}
									}

								}
							}
							DDLAobj.UpLoadFile(fileguid, 2, true);
						} else if (strUrl.Contains("?")) {
							String[] tmbody = strUrl.Split(new String[] { "/", @"\", "?" }, StringSplitOptions.RemoveEmptyEntries);
							if (tmbody.Length >= 4) {
								String fileguid = tmbody[tmbody.Length - 1];
								String guid = tmbody[tmbody.Length - 2];
								guid = Uri.EscapeDataString(guid);
								strUrl = "http://docserver.example/data/" + WinSrv.SessionOrg + "/" + fileguid + "/" + guid;
								bodyHtml = bodyHtml.Replace(img, "src=\"" + strUrl + "?" + fileguid + "\"");
							}
						}
					}

				}
			} catch (Exception ex) {
				MessageBoxShow(ex.Message);
			}
			// Puts back the fixed server host, so saved HTML never depends on the configured site
			// name.
			return bodyHtml.Replace("http://" + WinSrv.WebSrvSite+"/", "http://docserver.example/");
		}
		/// <summary>
		/// Rejects empty names, names with invalid file-name characters (including path separators)
		/// and "." or "..", so a URL segment added to a cache path names one entry in that folder.
		/// </summary>
		private static bool IsPlainFileName(String name) {
			return !String.IsNullOrEmpty(name)
				&& name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
				&& name != "." && name != "..";
		}
		/// <summary>
		/// Linear scan of the shared card list for a card whose AppID equals the given ID.
		/// </summary>
		private bool HasFile(String FileId) {
			Boolean bol = false;
			for (int i = 0; i < WinSrv.FileItems.Count; ++i) {
				if (WinSrv.FileItems[i].AppID == FileId) {
					bol = true;
					break;
				}
			}
			return bol;
		}

		/// <summary>
		/// Draws light grey borders around the custom-field inputs; controls left of x=115 are
		/// labels. With exactly two controls, one box is drawn: 630 or 310 wide, 50 or 25 high.
		/// Otherwise the row is Top/25: a control at Top 50 is row 2, framed from y=52 to 77, and
		/// tall controls span two rows.
		/// </summary>
		private void myPanelBody1_Paint(object sender, PaintEventArgs e) {
			if (myPanelBody1.Height > 0) {
				Graphics Tg = e.Graphics;
				int childTop = 2;
				if(myPanelBody1.Controls.Count == 2){
					foreach (Control crl in myPanelBody1.Controls) {
						if (crl.Left >= 115) {
							if (crl.Height > 25) {
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 1, childTop, 630, childTop);
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 1, childTop, 1, 50 + childTop);
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 115, childTop, 115, 50 + childTop);
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 630, childTop, 630, 50 + childTop);
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 1, 50 + childTop, 630, 50 + childTop);
							} else {
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 1, childTop, 310, childTop);
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 1, childTop, 1, 25 + childTop);
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 115, childTop, 115, 25 + childTop);
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 310, childTop, 310, 25 + childTop);
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 1, 25 + childTop, 310, 25 + childTop);
							}
						}
					}
				}else{
				Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 1, childTop, 630, childTop);
				foreach(Control crl in myPanelBody1.Controls){
					if (crl.Left >= 115) {

						if (crl.Height > 25) {
							int ctRow = crl.Top / 25;
							Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 1, childTop + ctRow * 25, 1, childTop + (ctRow + 2) * 25);
							Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 115, childTop + ctRow * 25, 115, childTop + (ctRow + 2) * 25);
							Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 630, childTop + ctRow * 25, 630, childTop + (ctRow + 2) * 25);
							Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 1, childTop + (ctRow + 2) * 25, 630, childTop + (ctRow + 2) * 25);
						} else {
							if (crl.Left > 435) {
								int ctRow = crl.Top / 25;
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 435, childTop + ctRow * 25, 435, childTop + (ctRow + 1) * 25);
							} else if(crl.Left <=310 && crl.Left > 115){
								int ctRow = crl.Top / 25;
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 1, childTop + ctRow * 25, 1, childTop + (ctRow + 1) * 25);
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 115, childTop + ctRow * 25, 115, childTop + (ctRow + 1) * 25);
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 630, childTop + ctRow * 25, 630, childTop + (ctRow + 1) * 25);
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 310, childTop + ctRow * 25, 310, childTop + (ctRow + 1) * 25);
								Tg.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 1, childTop + (ctRow + 1) * 25, 630, childTop + (ctRow + 1) * 25);
							}
						}
					}
				}
				}
			}
		}
		private void menuHtmlDoc_Click(object sender, EventArgs e) {
			FormDocList frm = new FormDocList();
			if (frm.ShowDialog() == DialogResult.OK) {
				this.InsertHtml(frm.Message.ToString());
			}
		}

		/// <summary>
		/// Runs every 500 ms. When the body differs from the shown snapshot, redo entries are
		/// dropped and the new state goes in at 0. Example: [C,B,A] with RcdIndex 1 and new content
		/// D removes C and gives [D,B,A] at index 0. The body counts as modified only from the
		/// second snapshot on, so loading alone does not.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e) {
			if (menuHtmlTxt.Checked) {
				return;
			}
			if (webBrowser.Document == null || webBrowser.Document.Body == null) {
				return;
			}
			String str = this.webBrowser.Document.Body.InnerHtml;
    
			if (ReCord.Count == 0 || str != ReCord[RcdIndex]) {

				for (int i = 0; i < RcdIndex; i++) {
					ReCord.RemoveAt(0);
				}  
				RcdIndex = 0;  
				ReCord.Insert(0, str);
				if (!this._Modified && ReCord.Count > 1) {
					this._Modified = true;
				}
				// Caps the history at 20 entries by dropping the oldest one.
				if (ReCord.Count > 20) {
					ReCord.RemoveAt(20);
				}  
			}
			if (RcdIndex > 0) {
				this.tsbUdo.Enabled = true;
			} else {
				this.tsbUdo.Enabled = false;
			}
			if (RcdIndex < (ReCord.Count - 1)) {	
				this.tsbUndo.Enabled = true;
			} else {
				this.tsbUndo.Enabled = false;
			}
		}
		/// <summary>
		/// Moves one step back in time. The next tick compares the body with ReCord[RcdIndex], so
		/// stepping adds no snapshot as long as the body reads back unchanged.
		/// </summary>
		private void tsbUndo_Click(object sender, EventArgs e) {
			if (menuHtmlTxt.Checked) {
				return;
			}
			if (RcdIndex < (ReCord.Count - 1)) {       
				RcdIndex++;
				this.BodyHtml = ReCord[RcdIndex]; 
			}
		}
		private void toolStripButton1_Click(object sender, EventArgs e) {
			timer1.Start();
		}
		/// <summary>
		/// Moves one step toward the newest snapshot; source mode blocks both directions.
		/// </summary>
		private void tsbUdo_Click(object sender, EventArgs e) {
			if (menuHtmlTxt.Checked) {
				return;
			}
			if (RcdIndex > 0) {       
				RcdIndex--;
				this.BodyHtml = ReCord[RcdIndex]; 
			}
		}
		private void menuHtmlFile_Click(object sender, EventArgs e) {
			
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Multiselect = false;//该值确定是否可以选择多个文件
			if (dialog.ShowDialog() == DialogResult.OK) {
				string file = dialog.FileName;
				this.InsertFile(file);
				// Like a paste, an inserted file is converted and queued for upload at once, not
				// only on save.
				this._Modified = true;
				if (!IsOpen) {
					this.SubmitFile(false);
					this.LoadFiles(this.NodeId);
					this.AppIsEditing = true;
					this.webBrowser.Focus();
				} else {
					this.SubmitFile(false);
					this.AppIsEditing = true;
				}
			}
		}
		private void txtTittle_TextChanged(object sender, EventArgs e) {
			this._Modified = true;
		}
		//当前右键链接地址
		private void cmsHtmlOpen_Click(object sender, EventArgs e) {
			// The link address comes from the browser's StatusText. A server link opens through
			// FileOpenUrl. Otherwise the first img src inside the active element is used: group 1
			// holds the optional opening quote, and \1 requires the same closing quote.
			this.cmsHtml.Hide();
			if (webBrowser.Document != null) {
				String url = webBrowser.StatusText;
				if (String.IsNullOrEmpty(url)) {
					return;
				}
				if (url.StartsWith("http://", true, null)) {
					FileOpenUrl(url);
				} else {
					HtmlElement active;
					active = webBrowser.Document.ActiveElement;
					if (active != null) {
						string strtemp = active.InnerHtml;
						try {
							String strResult = Regex.Match(strtemp, @"(?i)<img[^>]*?src=(['""]?)([^'""]*?)\1[^>]*?>").Groups[2].Value;
							if (!String.IsNullOrEmpty(strResult) && strResult.StartsWith("http://")) {
								FileOpenUrl(strResult);
							}
						} catch (Exception ex) {
							MessageBox.Show("下载失败:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				}
			}
		}
		private void cmsHtmlSave_Click(object sender, EventArgs e) {
			String url = webBrowser.StatusText;
			if (String.IsNullOrEmpty(url)) {
				return;
			}
			// Strips the status prefix shown while an image downloads, leaving only its URL.
			if (url.Contains("正在下载图片 ")) {
				url = url.Replace("正在下载图片 ", "");
			}
			FileSaveUrl(url);
		}
		/// <summary>
		/// Same segment rules as FileOpenUrl, but here fileName holds the 32-character ID and
		/// mainFile the file name. A cached copy is copied over the chosen path; otherwise a
		/// download log entry is written and the transfer started.
		/// </summary>
		private int FileSaveUrl(String fileUrl) {
			if (String.IsNullOrEmpty(fileUrl)) {
				return -1;
			}
			fileUrl = Uri.UnescapeDataString(fileUrl).ToLower();
			
			String[] arrurl = fileUrl.Split(new char[] { '/', '?' }, StringSplitOptions.RemoveEmptyEntries);
			if (arrurl.Length > 3) {
				string fileName = arrurl[arrurl.Length - 2];
				string mainFile = arrurl[arrurl.Length - 1];
				if (fileUrl.Contains("?")) {
					fileName = arrurl[arrurl.Length - 3];
					mainFile = arrurl[arrurl.Length - 2];
				}
				if (fileName.Length == 32 && IsPlainFileName(fileName) && IsPlainFileName(mainFile)) {
					SaveFileDialog filedia = new SaveFileDialog();
					filedia.Filter = "所有文件 (*.*)|*.*";
					filedia.FilterIndex = 1;
					filedia.RestoreDirectory = true;
					filedia.FileName = mainFile;
					if (filedia.ShowDialog() == DialogResult.OK) {
						string tmpPath = filedia.FileName;
						String strSrvPath = WinSrv.CachePathGet(fileName) + "/" + mainFile;
						if (File.Exists(strSrvPath)) {
							File.Copy(strSrvPath, tmpPath, true);
						} else {
							WinSrv.FileDownloadLog("20", fileName, mainFile, tmpPath, "");
							WinSrv.FileUpDownStart(fileName);
						}
						return 1;
					}
				}
			}
			return -1;
		}
		private void cmsHtmlCut_Click(object sender, EventArgs e) {
			webBrowser.Document.ExecCommand("Cut", false, null);
			// These context-menu commands set _Modified so the owner treats the body as changed.
			this._Modified = true;
		}
		private void cmsHtmlCopy_Click(object sender, EventArgs e) {
			webBrowser.Document.ExecCommand("Copy", false, null);
			this._Modified = true;
		}
		private void cmsHtmlPaster_Click(object sender, EventArgs e) {
			this._Modified = true;
			this.KeyPaster(true);
		}
		private void cmsHtmlUndo_Click(object sender, EventArgs e) {
			tsbUndo_Click(null, null);
		}
		private void cmsHtmlDelete_Click(object sender, EventArgs e) {
			webBrowser.Document.ExecCommand("Delete", false, null);
			this._Modified = true;
		}
		private void cmsHtmlSelected_Click(object sender, EventArgs e) {
			webBrowser.Document.ExecCommand("SelectAll", false, null);
		}
		private void tsmUpload_Click(object sender, EventArgs e) {
			menuHtmlFile_Click(null, null);
		}
		/// <summary>
		/// Pipeline: delete prefixed Office tags, strip attributes from div and table tags, remove
		/// span, h1, tbody and o:p tags but keep their content, then halve runs of spaces. '&lt;div
		/// class="a"&gt;&lt;span&gt;Hi&lt;/span&gt;' becomes '&lt;div&gt;Hi', and four spaces
		/// become two.
		/// </summary>
		private String ArtilceClear(String str) {
			if (str == "" || str == null || String.IsNullOrEmpty(str)) {
				return "";
			}
			str = this.ClearWordStyle(str);
			String[] swArr = new String[] { "div", "table" };
			foreach (String sw in swArr) {
				try {
					str = this.ClearElement(str, sw);
				} catch { }
			}
			swArr = new String[] { "span", "h1", "tbody", "o:p" };
			foreach (String sw in swArr) {
				try {
					str = this.ReMoveElement(str, sw);
				} catch { }
			}
			str = this.RegexReplace(str, "  ", " ");
			return str;
		}
		public String ClearElement(String str, String element) {
			// The [^>]+ requires text after the name, so a bare <div> is left alone, while any tag
			// whose name starts with the element name loses its attributes.
			String sFormat = "<" + element + "[^>]+>";
			String dFormat = "<" + element + ">";
			str = Regex.Replace(str, sFormat, dFormat, RegexOptions.IgnoreCase);
			return str;
		}
		public String ReMoveElement(String str, String element) {
			// Removes opening and closing tags of the element but keeps the text between them.
			String sFormat = "<" + element + "[^>]*>";
			String dFormat = "</" + element + ">";
			str = Regex.Replace(str, sFormat, "", RegexOptions.IgnoreCase);
			str = Regex.Replace(str, dFormat, "", RegexOptions.IgnoreCase);
			return str;
		}
		public String RegexReplace(String strText, String strOld, String strNew) {
			// strOld is used as a regular expression, not a literal.
			strText = Regex.Replace(strText, strOld, strNew, RegexOptions.IgnoreCase);
			return strText;
		}
		public String ClearWordStyle(String strText) {
			// \w+: after '<' matches prefixed tags such as o:p, but not <a href=…>, where the name
			// is followed by a space.
			String sFormat = @"<\w+:[^>]*>";
			String dFormat = @"</\w+:[^>]*>";
			strText = Regex.Replace(strText, sFormat, "", RegexOptions.IgnoreCase);
			strText = Regex.Replace(strText, dFormat, "", RegexOptions.IgnoreCase);
			return strText;
		}
		/// <summary>
		/// 通知消息
		/// </summary>
		private void Nortice(String msg) {
	   
			// Names build up into one list until the label hides. Each call resets the countdown
			// to 2 and restarts the 1 s timer.
			if (!strMsg.Contains(msg)) {
				strMsg = strMsg + (strMsg == "" ? "" : "、") + msg;
				this.myLabel1.Text = strMsg+" 已被打开或者其它程序占用。";
				this.myLabel1.Visible = true;
			}
			MsgTick = 2;
			this.timer2.Start();
		}
		private Int32 MsgTick = 2;
		private String strMsg="";
		private void timer2_Tick(object sender, EventArgs e) {
			// With MsgTick at 2, ticks take it to 1 and then 0, and the third tick hides the
			// label, about three seconds after the last notice.
			if (this.MsgTick == 0) {
				strMsg = "";
				this.timer2.Stop();
				this.myLabel1.Visible = false;
			}
			MsgTick--;
		}

		private void cmsHtml_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}

		private System.ComponentModel.IContainer components = null;
		private MyPanel myPanel1;
		private MyPanel myPanel3;
		private MyPanel myPanel2;
		private ToolStrip menuHtml;
		private ToolStripButton tsbUndo;
		private ToolStripButton tsmTable;
		private ToolStripButton menuHtmlDoc;
		private ToolStripButton toolStripButton1;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton menuHtmlImag;
		private ToolStripButton menuHtmlRec;
		private ToolStripButton menuHtmlFile;
		private ToolStripSeparator tss1;
		private ToolStripComboBox tscbFontName;
		private ToolStripComboBox tscbFontSize;
		private ToolStripSplitButton tsbFontColor;
		private ToolStripSeparator tss2;
		private ToolStripButton tsbFontBold;
		private ToolStripButton tsbFontItalic;
		private ToolStripButton tsbFontUnline;
		private ToolStripSeparator tss3;
		private ToolStripButton tsbRule;
		private ToolStripButton tsbJustifyLeft;
		private ToolStripButton tsbJustifyCenter;
		private ToolStripButton tsbJustifyRight;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton menuHtmlTxt;
		private MyPanel mplProgress;
		public MyPanel myPanelBody1;
		private MyPanel myPanel4;
		private System.Windows.Forms.Timer timer1;
		private MyTextBox txtTittle;
		private ToolStripButton tsbUdo;
		public WebBrowser webBrowser;
		private ContextMenuStrip cmsHtml;
		private ToolStripMenuItem cmsHtmlOpen;
		private ToolStripMenuItem cmsHtmlSave;
		private ToolStripMenuItem cmsHtmlCut;
		private ToolStripMenuItem cmsHtmlCopy;
		private ToolStripMenuItem cmsHtmlPaster;
		private ToolStripMenuItem cmsHtmlUndo;
		private ToolStripMenuItem cmsHtmlDelete;
		private ToolStripMenuItem cmsHtmlSelected;
		private ToolStripMenuItem tsmUpload;
		private MyLabel myLabel1;
		private System.Windows.Forms.Timer timer2;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: timer1 ticks every 500 ms, timer2 every 1000 ms. The browser's own
		/// shortcuts, context menu and drag-drop are turned off in favour of cmsHtml and the key
		/// handler. The source-mode button and toolStripButton1 start hidden, and the undo and redo
		/// buttons start disabled.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlEditor));
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.myPanel1 = new MyPanel();
			this.myPanel3 = new MyPanel();
			this.myLabel1 = new MyLabel();
			this.webBrowser = new WebBrowser();
			this.cmsHtml = new ContextMenuStrip(this.components);
			this.cmsHtmlOpen = new ToolStripMenuItem();
			this.cmsHtmlSave = new ToolStripMenuItem();
			this.cmsHtmlCut = new ToolStripMenuItem();
			this.cmsHtmlCopy = new ToolStripMenuItem();
			this.cmsHtmlPaster = new ToolStripMenuItem();
			this.cmsHtmlUndo = new ToolStripMenuItem();
			this.cmsHtmlDelete = new ToolStripMenuItem();
			this.cmsHtmlSelected = new ToolStripMenuItem();
			this.tsmUpload = new ToolStripMenuItem();
			this.myPanelBody1 = new MyPanel();
			this.mplProgress = new MyPanel();
			this.myPanel4 = new MyPanel();
			this.txtTittle = new MyTextBox();
			this.myPanel2 = new MyPanel();
			this.menuHtml = new ToolStrip();
			this.tsbUndo = new ToolStripButton();
			this.tsbUdo = new ToolStripButton();
			this.tsmTable = new ToolStripButton();
			this.menuHtmlDoc = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.menuHtmlImag = new ToolStripButton();
			this.menuHtmlRec = new ToolStripButton();
			this.menuHtmlFile = new ToolStripButton();
			this.tss1 = new ToolStripSeparator();
			this.tscbFontName = new ToolStripComboBox();
			this.tscbFontSize = new ToolStripComboBox();
			this.tsbFontColor = new ToolStripSplitButton();
			this.tss2 = new ToolStripSeparator();
			this.tsbFontBold = new ToolStripButton();
			this.tsbFontItalic = new ToolStripButton();
			this.tsbFontUnline = new ToolStripButton();
			this.tss3 = new ToolStripSeparator();
			this.tsbRule = new ToolStripButton();
			this.tsbJustifyLeft = new ToolStripButton();
			this.tsbJustifyCenter = new ToolStripButton();
			this.tsbJustifyRight = new ToolStripButton();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.menuHtmlTxt = new ToolStripButton();
			this.toolStripButton1 = new ToolStripButton();
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.myPanel1.SuspendLayout();
			this.myPanel3.SuspendLayout();
			this.cmsHtml.SuspendLayout();
			this.myPanel4.SuspendLayout();
			this.myPanel2.SuspendLayout();
			this.menuHtml.SuspendLayout();
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Interval = 500;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			// 
			// myPanel1
			// 
			this.myPanel1.BorderColor = Color.White;
			this.myPanel1.Controls.Add(this.myPanel3);
			this.myPanel1.Controls.Add(this.myPanel2);
			this.myPanel1.Dock = DockStyle.Fill;
			this.myPanel1.Location = new Point(0, 0);
			this.myPanel1.MouseDownImage = null;
			this.myPanel1.MouseEnterImage = null;
			this.myPanel1.MouseLeaveColor = Color.Transparent;
			this.myPanel1.MouseOnColor = Color.Transparent;
			this.myPanel1.Name = "myPanel1";
			this.myPanel1.Size = new Size(962, 637);
			this.myPanel1.TabIndex = 0;
			this.myPanel1.TransparentColor = Color.Transparent;
			// 
			// myPanel3
			// 
			this.myPanel3.BackColor = Color.White;
			this.myPanel3.BorderColor = Color.White;
			this.myPanel3.Controls.Add(this.myLabel1);
			this.myPanel3.Controls.Add(this.webBrowser);
			this.myPanel3.Controls.Add(this.myPanelBody1);
			this.myPanel3.Controls.Add(this.mplProgress);
			this.myPanel3.Controls.Add(this.myPanel4);
			this.myPanel3.Dock = DockStyle.Fill;
			this.myPanel3.Location = new Point(0, 30);
			this.myPanel3.MouseDownImage = null;
			this.myPanel3.MouseEnterImage = null;
			this.myPanel3.MouseLeaveColor = Color.Transparent;
			this.myPanel3.MouseOnColor = Color.Transparent;
			this.myPanel3.Name = "myPanel3";
			this.myPanel3.Size = new Size(962, 607);
			this.myPanel3.TabIndex = 2;
			this.myPanel3.TransparentColor = Color.Transparent;
			// 
			// myLabel1
			// 
			this.myLabel1.BackColor = Color.FromArgb(255, 224, 192);
			this.myLabel1.CanReadOnly = true;
			this.myLabel1.Dock = DockStyle.Top;
			this.myLabel1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.myLabel1.ForeColor = Color.Red;
			this.myLabel1.Location = new Point(0, 35);
			this.myLabel1.Name = "myLabel1";
			this.myLabel1.Size = new Size(962, 18);
			this.myLabel1.TabIndex = 377;
			this.myLabel1.Text = "XXX已被打开或者其它程序占用。";
			this.myLabel1.Visible = false;
			// 
			// webBrowser
			// 
			this.webBrowser.AllowWebBrowserDrop = false;
			this.webBrowser.ContextMenuStrip = this.cmsHtml;
			this.webBrowser.Dock = DockStyle.Fill;
			this.webBrowser.IsWebBrowserContextMenuEnabled = false;
			this.webBrowser.Location = new Point(0, 35);
			this.webBrowser.MinimumSize = new Size(20, 20);
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.ScriptErrorsSuppressed = true;
			this.webBrowser.Size = new Size(962, 572);
			this.webBrowser.TabIndex = 0;
			this.webBrowser.Url = new Uri("", UriKind.Relative);
			this.webBrowser.WebBrowserShortcutsEnabled = false;
			this.webBrowser.PreviewKeyDown += new PreviewKeyDownEventHandler(this.webBrowser_PreviewKeyDown);
			// 
			// cmsHtml
			// 
			this.cmsHtml.Items.AddRange(new ToolStripItem[] {
				this.cmsHtmlOpen,
				this.cmsHtmlSave,
				this.cmsHtmlCut,
				this.cmsHtmlCopy,
				this.cmsHtmlPaster,
				this.cmsHtmlUndo,
				this.cmsHtmlDelete,
				this.cmsHtmlSelected,
				this.tsmUpload});
			this.cmsHtml.Name = "cmsHtml";
			this.cmsHtml.Size = new Size(125, 202);
			this.cmsHtml.Opening += new System.ComponentModel.CancelEventHandler(this.cmsHtml_Opening);
			// 
			// cmsHtmlOpen
			// 
			this.cmsHtmlOpen.Name = "cmsHtmlOpen";
			this.cmsHtmlOpen.Size = new Size(124, 22);
			this.cmsHtmlOpen.Text = "打开";
			this.cmsHtmlOpen.Click += new EventHandler(this.cmsHtmlOpen_Click);
			// 
			// cmsHtmlSave
			// 
			this.cmsHtmlSave.Name = "cmsHtmlSave";
			this.cmsHtmlSave.Size = new Size(124, 22);
			this.cmsHtmlSave.Text = "另存为...";
			this.cmsHtmlSave.Click += new EventHandler(this.cmsHtmlSave_Click);
			// 
			// cmsHtmlCut
			// 
			this.cmsHtmlCut.Name = "cmsHtmlCut";
			this.cmsHtmlCut.Size = new Size(124, 22);
			this.cmsHtmlCut.Text = "剪切";
			this.cmsHtmlCut.Click += new EventHandler(this.cmsHtmlCut_Click);
			// 
			// cmsHtmlCopy
			// 
			this.cmsHtmlCopy.Name = "cmsHtmlCopy";
			this.cmsHtmlCopy.Size = new Size(124, 22);
			this.cmsHtmlCopy.Text = "复制";
			this.cmsHtmlCopy.Click += new EventHandler(this.cmsHtmlCopy_Click);
			// 
			// cmsHtmlPaster
			// 
			this.cmsHtmlPaster.Name = "cmsHtmlPaster";
			this.cmsHtmlPaster.Size = new Size(124, 22);
			this.cmsHtmlPaster.Text = "粘贴";
			this.cmsHtmlPaster.Click += new EventHandler(this.cmsHtmlPaster_Click);
			// 
			// cmsHtmlUndo
			// 
			this.cmsHtmlUndo.Name = "cmsHtmlUndo";
			this.cmsHtmlUndo.Size = new Size(124, 22);
			this.cmsHtmlUndo.Text = "撤销";
			this.cmsHtmlUndo.Click += new EventHandler(this.cmsHtmlUndo_Click);
			// 
			// cmsHtmlDelete
			// 
			this.cmsHtmlDelete.Name = "cmsHtmlDelete";
			this.cmsHtmlDelete.Size = new Size(124, 22);
			this.cmsHtmlDelete.Text = "删除";
			this.cmsHtmlDelete.Click += new EventHandler(this.cmsHtmlDelete_Click);
			// 
			// cmsHtmlSelected
			// 
			this.cmsHtmlSelected.Name = "cmsHtmlSelected";
			this.cmsHtmlSelected.Size = new Size(124, 22);
			this.cmsHtmlSelected.Text = "全选";
			this.cmsHtmlSelected.Click += new EventHandler(this.cmsHtmlSelected_Click);
			// 
			// tsmUpload
			// 
			this.tsmUpload.Name = "tsmUpload";
			this.tsmUpload.Size = new Size(124, 22);
			this.tsmUpload.Text = "上传附件";
			this.tsmUpload.Click += new EventHandler(this.tsmUpload_Click);
			// 
			// myPanelBody1
			// 
			this.myPanelBody1.BackColor = Color.Transparent;
			this.myPanelBody1.BorderColor = Color.Transparent;
			this.myPanelBody1.Dock = DockStyle.Top;
			this.myPanelBody1.Location = new Point(0, 35);
			this.myPanelBody1.Margin = new Padding(0, 2, 0, 0);
			this.myPanelBody1.MouseDownImage = null;
			this.myPanelBody1.MouseEnterImage = null;
			this.myPanelBody1.MouseLeaveColor = Color.Transparent;
			this.myPanelBody1.MouseOnColor = Color.Transparent;
			this.myPanelBody1.Name = "myPanelBody1";
			this.myPanelBody1.Size = new Size(962, 0);
			this.myPanelBody1.TabIndex = 375;
			this.myPanelBody1.TransparentColor = Color.Transparent;
			this.myPanelBody1.Paint += new PaintEventHandler(this.myPanelBody1_Paint);
			// 
			// mplProgress
			// 
			this.mplProgress.AutoSize = true;
			this.mplProgress.BackColor = Color.Transparent;
			this.mplProgress.BorderColor = Color.White;
			this.mplProgress.Dock = DockStyle.Top;
			this.mplProgress.Location = new Point(0, 30);
			this.mplProgress.MinimumSize = new Size(0, 5);
			this.mplProgress.MouseDownImage = null;
			this.mplProgress.MouseEnterImage = null;
			this.mplProgress.MouseLeaveColor = Color.Transparent;
			this.mplProgress.MouseOnColor = Color.Transparent;
			this.mplProgress.Name = "mplProgress";
			this.mplProgress.Size = new Size(962, 5);
			this.mplProgress.TabIndex = 374;
			this.mplProgress.TransparentColor = Color.Transparent;
			// 
			// myPanel4
			// 
			this.myPanel4.BackColor = Color.Transparent;
			this.myPanel4.BorderColor = Color.White;
			this.myPanel4.Controls.Add(this.txtTittle);
			this.myPanel4.Dock = DockStyle.Top;
			this.myPanel4.Location = new Point(0, 0);
			this.myPanel4.MinimumSize = new Size(0, 10);
			this.myPanel4.MouseDownImage = null;
			this.myPanel4.MouseEnterImage = null;
			this.myPanel4.MouseLeaveColor = Color.Transparent;
			this.myPanel4.MouseOnColor = Color.Transparent;
			this.myPanel4.Name = "myPanel4";
			this.myPanel4.Size = new Size(962, 30);
			this.myPanel4.TabIndex = 376;
			this.myPanel4.TransparentColor = Color.Transparent;
			// 
			// txtTittle
			// 
			this.txtTittle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtTittle.BorderStyle = BorderStyle.None;
			this.txtTittle.Font = new Font("微软雅黑", 12F);
			this.txtTittle.InsideTextTip = "(请填写标题，最多50字)";
			this.txtTittle.Location = new Point(4, 4);
			this.txtTittle.MaxLength = 50;
			this.txtTittle.Name = "txtTittle";
			this.txtTittle.Size = new Size(955, 22);
			this.txtTittle.TabIndex = 0;
			this.txtTittle.TextChanged += new EventHandler(this.txtTittle_TextChanged);
			// 
			// myPanel2
			// 
			this.myPanel2.BackColor = Color.White;
			this.myPanel2.BorderColor = Color.White;
			this.myPanel2.Controls.Add(this.menuHtml);
			this.myPanel2.Dock = DockStyle.Top;
			this.myPanel2.Location = new Point(0, 0);
			this.myPanel2.MouseDownImage = null;
			this.myPanel2.MouseEnterImage = null;
			this.myPanel2.MouseLeaveColor = Color.Transparent;
			this.myPanel2.MouseOnColor = Color.Transparent;
			this.myPanel2.Name = "myPanel2";
			this.myPanel2.Padding = new Padding(0, 0, 0, 1);
			this.myPanel2.Size = new Size(962, 30);
			this.myPanel2.TabIndex = 1;
			this.myPanel2.TransparentColor = Color.Transparent;
			// 
			// menuHtml
			// 
			this.menuHtml.BackColor = Color.Transparent;
			this.menuHtml.Dock = DockStyle.Fill;
			this.menuHtml.Items.AddRange(new ToolStripItem[] {
				this.tsbUndo,
				this.tsbUdo,
				this.tsmTable,
				this.menuHtmlDoc,
				this.toolStripSeparator1,
				this.menuHtmlImag,
				this.menuHtmlRec,
				this.menuHtmlFile,
				this.tss1,
				this.tscbFontName,
				this.tscbFontSize,
				this.tsbFontColor,
				this.tss2,
				this.tsbFontBold,
				this.tsbFontItalic,
				this.tsbFontUnline,
				this.tss3,
				this.tsbRule,
				this.tsbJustifyLeft,
				this.tsbJustifyCenter,
				this.tsbJustifyRight,
				this.toolStripSeparator2,
				this.menuHtmlTxt,
				this.toolStripButton1});
			this.menuHtml.Location = new Point(0, 0);
			this.menuHtml.Name = "menuHtml";
			this.menuHtml.RenderMode = ToolStripRenderMode.System;
			this.menuHtml.Size = new Size(962, 29);
			this.menuHtml.TabIndex = 1;
			this.menuHtml.Text = "toolStrip1";
			// 
			// tsbUndo
			// 
			this.tsbUndo.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbUndo.Enabled = false;
			this.tsbUndo.Image = Soldevex.Note.Properties.Resources.icons_19;
			this.tsbUndo.ImageScaling = ToolStripItemImageScaling.None;
			this.tsbUndo.ImageTransparentColor = Color.White;
			this.tsbUndo.Name = "tsbUndo";
			this.tsbUndo.Size = new Size(23, 26);
			this.tsbUndo.Text = "撤销";
			this.tsbUndo.Click += new EventHandler(this.tsbUndo_Click);
			// 
			// tsbUdo
			// 
			this.tsbUdo.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbUdo.Enabled = false;
			this.tsbUdo.Image = Soldevex.Note.Properties.Resources.icons_13;
			this.tsbUdo.ImageScaling = ToolStripItemImageScaling.None;
			this.tsbUdo.ImageTransparentColor = Color.Magenta;
			this.tsbUdo.Name = "tsbUdo";
			this.tsbUdo.Size = new Size(23, 26);
			this.tsbUdo.Text = "toolStripButton2";
			this.tsbUdo.Click += new EventHandler(this.tsbUdo_Click);
			// 
			// tsmTable
			// 
			this.tsmTable.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsmTable.Image = Soldevex.Note.Properties.Resources.icons_62;
			this.tsmTable.ImageScaling = ToolStripItemImageScaling.None;
			this.tsmTable.ImageTransparentColor = Color.Magenta;
			this.tsmTable.Name = "tsmTable";
			this.tsmTable.Size = new Size(23, 26);
			this.tsmTable.Text = "表格";
			this.tsmTable.Click += new EventHandler(this.tsmTable_Click);
			// 
			// menuHtmlDoc
			// 
			this.menuHtmlDoc.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.menuHtmlDoc.Image = ((Image)(resources.GetObject("menuHtmlDoc.Image")));
			this.menuHtmlDoc.ImageTransparentColor = Color.Magenta;
			this.menuHtmlDoc.Name = "menuHtmlDoc";
			this.menuHtmlDoc.Size = new Size(23, 26);
			this.menuHtmlDoc.Text = "表单模板";
			this.menuHtmlDoc.ToolTipText = "模板";
			this.menuHtmlDoc.Click += new EventHandler(this.menuHtmlDoc_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AutoSize = false;
			this.toolStripSeparator1.BackColor = Color.White;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 18);
			// 
			// menuHtmlImag
			// 
			this.menuHtmlImag.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.menuHtmlImag.Image = ((Image)(resources.GetObject("menuHtmlImag.Image")));
			this.menuHtmlImag.ImageTransparentColor = Color.Magenta;
			this.menuHtmlImag.Name = "menuHtmlImag";
			this.menuHtmlImag.Size = new Size(23, 26);
			this.menuHtmlImag.Text = "拍照";
			// 
			// menuHtmlRec
			// 
			this.menuHtmlRec.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.menuHtmlRec.Image = ((Image)(resources.GetObject("menuHtmlRec.Image")));
			this.menuHtmlRec.ImageTransparentColor = Color.Magenta;
			this.menuHtmlRec.Name = "menuHtmlRec";
			this.menuHtmlRec.Size = new Size(23, 26);
			this.menuHtmlRec.Text = "录音";
			// 
			// menuHtmlFile
			// 
			this.menuHtmlFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.menuHtmlFile.Image = ((Image)(resources.GetObject("menuHtmlFile.Image")));
			this.menuHtmlFile.ImageTransparentColor = Color.Magenta;
			this.menuHtmlFile.Name = "menuHtmlFile";
			this.menuHtmlFile.Size = new Size(23, 26);
			this.menuHtmlFile.Text = "附件";
			this.menuHtmlFile.ToolTipText = "附件";
			this.menuHtmlFile.Click += new EventHandler(this.menuHtmlFile_Click);
			// 
			// tss1
			// 
			this.tss1.AutoSize = false;
			this.tss1.Name = "tss1";
			this.tss1.Size = new Size(6, 18);
			// 
			// tscbFontName
			// 
			this.tscbFontName.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tscbFontName.Name = "tscbFontName";
			this.tscbFontName.Size = new Size(80, 29);
			this.tscbFontName.Visible = false;
			this.tscbFontName.SelectedIndexChanged += new EventHandler(this.tscbFontName_SelectedIndexChanged);
			// 
			// tscbFontSize
			// 
			this.tscbFontSize.AutoSize = false;
			this.tscbFontSize.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tscbFontSize.Items.AddRange(new object[] {
				"8",
				"10",
				"12",
				"14",
				"18",
				"24",
				"36"});
			this.tscbFontSize.Name = "tscbFontSize";
			this.tscbFontSize.Size = new Size(41, 25);
			this.tscbFontSize.SelectedIndexChanged += new EventHandler(this.tscbFontSize_SelectedIndexChanged);
			// 
			// tsbFontColor
			// 
			this.tsbFontColor.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbFontColor.Image = ((Image)(resources.GetObject("tsbFontColor.Image")));
			this.tsbFontColor.ImageTransparentColor = Color.Magenta;
			this.tsbFontColor.Name = "tsbFontColor";
			this.tsbFontColor.Size = new Size(32, 26);
			this.tsbFontColor.Tag = "Red";
			this.tsbFontColor.Text = "字体颜色";
			this.tsbFontColor.ButtonClick += new EventHandler(this.tsbFontColor_ButtonClick);
			this.tsbFontColor.DropDownOpening += new EventHandler(this.tsbFontColor_DropDownOpening);
			// 
			// tss2
			// 
			this.tss2.AutoSize = false;
			this.tss2.Name = "tss2";
			this.tss2.Size = new Size(6, 18);
			// 
			// tsbFontBold
			// 
			this.tsbFontBold.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbFontBold.Image = ((Image)(resources.GetObject("tsbFontBold.Image")));
			this.tsbFontBold.ImageTransparentColor = Color.Magenta;
			this.tsbFontBold.Name = "tsbFontBold";
			this.tsbFontBold.Size = new Size(23, 26);
			this.tsbFontBold.Text = "粗体";
			this.tsbFontBold.Click += new EventHandler(this.tsbFontBold_Click);
			// 
			// tsbFontItalic
			// 
			this.tsbFontItalic.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbFontItalic.Image = ((Image)(resources.GetObject("tsbFontItalic.Image")));
			this.tsbFontItalic.ImageTransparentColor = Color.Magenta;
			this.tsbFontItalic.Name = "tsbFontItalic";
			this.tsbFontItalic.Size = new Size(23, 26);
			this.tsbFontItalic.Text = "斜体";
			this.tsbFontItalic.Click += new EventHandler(this.tsbFontItalic_Click);
			// 
			// tsbFontUnline
			// 
			this.tsbFontUnline.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbFontUnline.Image = ((Image)(resources.GetObject("tsbFontUnline.Image")));
			this.tsbFontUnline.ImageTransparentColor = Color.White;
			this.tsbFontUnline.Name = "tsbFontUnline";
			this.tsbFontUnline.Size = new Size(23, 26);
			this.tsbFontUnline.Text = "下画线";
			this.tsbFontUnline.Click += new EventHandler(this.tsbFontUnline_Click);
			// 
			// tss3
			// 
			this.tss3.AutoSize = false;
			this.tss3.Name = "tss3";
			this.tss3.Size = new Size(6, 18);
			// 
			// tsbRule
			// 
			this.tsbRule.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbRule.Image = ((Image)(resources.GetObject("tsbRule.Image")));
			this.tsbRule.ImageTransparentColor = Color.White;
			this.tsbRule.Name = "tsbRule";
			this.tsbRule.Size = new Size(23, 26);
			this.tsbRule.Text = "水平线";
			this.tsbRule.Click += new EventHandler(this.tsbRule_Click);
			// 
			// tsbJustifyLeft
			// 
			this.tsbJustifyLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbJustifyLeft.Image = ((Image)(resources.GetObject("tsbJustifyLeft.Image")));
			this.tsbJustifyLeft.ImageTransparentColor = Color.White;
			this.tsbJustifyLeft.Name = "tsbJustifyLeft";
			this.tsbJustifyLeft.Size = new Size(23, 26);
			this.tsbJustifyLeft.Text = "左对齐";
			this.tsbJustifyLeft.Click += new EventHandler(this.tsbJustifyLeft_Click);
			// 
			// tsbJustifyCenter
			// 
			this.tsbJustifyCenter.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbJustifyCenter.Image = ((Image)(resources.GetObject("tsbJustifyCenter.Image")));
			this.tsbJustifyCenter.ImageTransparentColor = Color.White;
			this.tsbJustifyCenter.Name = "tsbJustifyCenter";
			this.tsbJustifyCenter.Size = new Size(23, 26);
			this.tsbJustifyCenter.Text = "居中对齐";
			this.tsbJustifyCenter.Click += new EventHandler(this.tsbJustifyCenter_Click);
			// 
			// tsbJustifyRight
			// 
			this.tsbJustifyRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbJustifyRight.Image = ((Image)(resources.GetObject("tsbJustifyRight.Image")));
			this.tsbJustifyRight.ImageTransparentColor = Color.White;
			this.tsbJustifyRight.Name = "tsbJustifyRight";
			this.tsbJustifyRight.Size = new Size(23, 26);
			this.tsbJustifyRight.Text = "右对齐";
			this.tsbJustifyRight.Click += new EventHandler(this.tsbJustifyRight_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.AutoSize = false;
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(6, 18);
			// 
			// menuHtmlTxt
			// 
			this.menuHtmlTxt.CheckOnClick = true;
			this.menuHtmlTxt.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.menuHtmlTxt.Image = ((Image)(resources.GetObject("menuHtmlTxt.Image")));
			this.menuHtmlTxt.ImageTransparentColor = Color.Magenta;
			this.menuHtmlTxt.Name = "menuHtmlTxt";
			this.menuHtmlTxt.Size = new Size(23, 26);
			this.menuHtmlTxt.Text = "Html源码";
			this.menuHtmlTxt.Visible = false;
			this.menuHtmlTxt.Click += new EventHandler(this.menuHtmlTxt_Click);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Enabled = false;
			this.toolStripButton1.Image = Soldevex.Note.Properties.Resources.icons_111;
			this.toolStripButton1.ImageTransparentColor = Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new Size(23, 26);
			this.toolStripButton1.Text = "toolStripButton1";
			this.toolStripButton1.Visible = false;
			this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
			// 
			// timer2
			// 
			this.timer2.Interval = 1000;
			this.timer2.Tick += new EventHandler(this.timer2_Tick);
			// 
			// HtmlEditor
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.myPanel1);
			this.Name = "HtmlEditor";
			this.Size = new Size(962, 637);
			this.Load += new EventHandler(this.HtmlEditor_Load);
			this.myPanel1.ResumeLayout(false);
			this.myPanel3.ResumeLayout(false);
			this.myPanel3.PerformLayout();
			this.cmsHtml.ResumeLayout(false);
			this.myPanel4.ResumeLayout(false);
			this.myPanel4.PerformLayout();
			this.myPanel2.ResumeLayout(false);
			this.myPanel2.PerformLayout();
			this.menuHtml.ResumeLayout(false);
			this.menuHtml.PerformLayout();
			this.ResumeLayout(false);
		}

	}
}
