// Stand-in for Mono's HTML engine "mono-webkit" (assembly mono-webkit, class Mono.WebKit.WebBrowser), which Debian's
// Mono does not ship. Mono's WinForms WebBrowser loads it when MONO_BROWSER_ENGINE=webkit. It renders nothing: it holds
// the document the program writes and reads (Dom.cs), loads about:blank, local files and http pages of 127.0.0.1,
// raises the load events behind DocumentCompleted, carries out the editors' ExecCommand calls plainly, takes typing into
// an editable body at its end and draws the body's text in the control.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HarmonyLib;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit {
	public class WebBrowser : IWebBrowser, INavigation {
		const string Blank = "<HTML><HEAD></HEAD><BODY></BODY></HTML>";
		readonly Document doc;
		Control control;

		// Mono's HtmlDocument.ExecCommand and HtmlElement.Focus throw "not implemented" without asking the engine;
		// they are pointed at this document instead (Harmony), so the editors' own calls run. Where patching can't be
		// done, the document still works and only those two calls fail as before.
		static WebBrowser() {
			try {
				var h = new Harmony("mono-webkit");
				h.Patch(AccessTools.Method(typeof(HtmlDocument), "ExecCommand"), new HarmonyMethod(typeof(WebBrowser), nameof(ExecCommandPrefix)));
				h.Patch(AccessTools.Method(typeof(HtmlElement), "Focus"), new HarmonyMethod(typeof(WebBrowser), nameof(FocusPrefix)));
			} catch (System.Exception ex) { Console.Error.WriteLine("mono-webkit: ExecCommand not patched: " + ex.Message); }
		}
		static bool ExecCommandPrefix(IDocument ___document, string command, object value) { ((Document)___document).ExecCommand(command, value); return false; }
		static bool FocusPrefix(IElement ___element) { ___element.Focus(); return false; }

		public WebBrowser() { doc = new Document(this); Open("about:blank", Blank); }

		// A new page: its HTML becomes the document, and the load events tell WinForms (DocumentCompleted).
		internal void Open(string url, string html) {
			var started = new LoadStartedEventArgs(url, "");
			LoadStarted?.Invoke(this, started);
			if (started.Cancel) return;
			doc.Load(url, html);
			LoadCommited?.Invoke(this, new LoadCommitedEventArgs(url));
			LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
		}

		internal void Changed() => control?.Invalidate();

		public bool Load(IntPtr handle, int width, int height) {
			control = Control.FromHandle(handle);
			if (control == null) return true;
			control.Paint += (s, e) => {
				e.Graphics.Clear(Color.White);
				TextRenderer.DrawText(e.Graphics, doc.Body?.InnerText, control.Font, control.ClientRectangle, Color.Black, TextFormatFlags.WordBreak);
			};
			control.MouseDown += (s, e) => control.Focus();
			control.KeyPress += (s, e) => doc.Type(e.KeyChar);
			return true;
		}
		public void Render(byte[] data) => doc.Load(doc.url, Encoding.UTF8.GetString(data));
		public void Render(string html) => doc.Load(doc.url, html);
		public void Render(string html, string uri, string contentType) => doc.Load(uri, html);
		public void Shutdown() { }
		public void Activate() { }
		public void Deactivate() { }
		public void ExecuteScript(string script) { }
		public void FocusIn(FocusOption focus) { }
		public void FocusOut() { }
		public void Resize(int width, int height) { }
		public IDocument Document => doc;
		public bool Initialized => true;
		public INavigation Navigation => this;
		public bool Offline { get; set; }
		public IWindow Window => null;

		// INavigation: about:blank, a local file (a path or a file: url) or an http page.
		public void Go(string url) => Go(url, LoadFlags.None);
		public void Go(string url, LoadFlags flags) {
			string html;
			try {
				if (string.IsNullOrEmpty(url) || url.StartsWith("about:")) { url = "about:blank"; html = Blank; }
				else if (url.StartsWith("file:") || url.StartsWith("/")) {
					string path = url.StartsWith("file:") ? new Uri(url).LocalPath : url;
					if (!File.Exists(path)) path = path.Replace('\\', '/');
					html = File.ReadAllText(path);
					url = new Uri(Path.GetFullPath(path)).AbsoluteUri;
				} else { // a site named without its scheme ("host:port/page") is taken as http, as the old engine did
					if (!url.Contains("://")) url = "http://" + url;
					using (var wc = new WebClient { Encoding = Encoding.UTF8 }) html = wc.DownloadString(url);
				}
			} catch (System.Exception ex) { html = "<HTML><BODY>" + WebUtility.HtmlEncode(ex.Message) + "</BODY></HTML>"; }
			Open(url, html);
		}
		public void Go(int index) { }
		public void Go(int index, bool relative) { }
		public void Home() => Go("about:blank");
		// Mono's WinForms reloads (WebBrowser.Refresh) whenever a parent's Enabled changes, i.e. at every modal dialog, which
		// .NET doesn't: a reload would drop what the program wrote into the page (an editor's unsaved text), so it loads the
		// document as it stands.
		public void Reload() => Open(doc.url, ((Element)doc.DocumentElement)?.OuterHTML ?? Blank);
		public void Reload(ReloadOption option) => Reload();
		public void Stop() { }
		public bool Back() => false;
		public bool Forward() => false;
		public bool CanGoBack => false;
		public bool CanGoForward => false;
		public int HistoryCount => 0;

		public event AlertEventHandler Alert;
		public event ContextMenuEventHandler ContextMenuShown;
		public event CreateNewWindowEventHandler CreateNewWindow;
		public event EventHandler Focus;
		public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
		public event LoadCommitedEventHandler LoadCommited;
		public event LoadFinishedEventHandler LoadFinished;
		public event LoadStartedEventHandler LoadStarted;
		public event NavigationRequestedEventHandler NavigationRequested;
		public event ProgressChangedEventHandler ProgressChanged;
		public event SecurityChangedEventHandler SecurityChanged;
		public event StatusChangedEventHandler StatusChanged;
	}

	public class Document : Node, IDocument {
		internal readonly WebBrowser browser;
		internal string url = "about:blank", written = "";
		internal Element active;
		bool selected; // after SelectAll the whole body is the selection; otherwise the caret stands at its end

		internal Document(WebBrowser browser) : base(null, NodeType.Document) { this.browser = browser; doc = this; }

		// The page's nodes, with an <html> and a <body> around them when the HTML has none. Editing belongs to the window,
		// not the page: a body made editable (contentEditable) leaves the new page's body editable too, as an editor that
		// writes a new page (HtmlEditor.BodyHtml) after it was made editable expects.
		internal void Load(string url, string html) {
			string editable = (Body as Element)?.GetAttribute("contentEditable");
			this.url = url; written = ""; active = null; selected = false;
			kids.Clear();
			foreach (var n in Html.Parse(html, this)) Add(n);
			var root = kids.OfType<Element>().FirstOrDefault(e => e.Is("html"));
			if (root == null) {
				root = new Element(this, "html");
				foreach (var n in kids.Where(k => k.type != NodeType.Comment).ToList()) root.Add(n);
				Add(root);
			}
			if (Body == null) {
				var body = new Element(this, "body");
				foreach (var n in root.kids.Where(k => !(k is Element e && e.Is("head"))).ToList()) body.Add(n);
				root.Add(body);
			}
			if (!string.IsNullOrEmpty(editable) && !((Element)Body).HasAttribute("contentEditable")) ((Element)Body).SetAttribute("contentEditable", editable);
			browser.Changed();
		}

		// The editors' commands: the ones that only change the look do nothing.
		internal void ExecCommand(string command, object value) {
			var body = (Element)Body;
			switch (command.ToLowerInvariant()) {
			case "selectall": selected = true; return;
			case "copy": case "cut":
				if (!selected) return;
				var data = new DataObject();
				data.SetData(DataFormats.Html, body.InnerHTML);
				data.SetData(DataFormats.UnicodeText, body.InnerText);
				Clipboard.SetDataObject(data, true);
				if (command.ToLowerInvariant() == "cut") Insert(body, "");
				return;
			case "delete": if (selected) Insert(body, ""); return;
			case "paste":
				Insert(body, Clipboard.ContainsText(TextDataFormat.Html) ? Clipboard.GetText(TextDataFormat.Html)
					: WebUtility.HtmlEncode(Clipboard.GetText()).Replace("\r\n", "<BR>").Replace("\n", "<BR>"));
				return;
			case "insertimage": Insert(body, "<IMG src=\"" + value + "\">"); return;
			}
		}
		// Typing into an editable body (contentEditable) at the caret, the body's end: a character, Enter, Backspace.
		internal void Type(char c) {
			var body = (Element)Body;
			if (body == null || !string.Equals(body.GetAttribute("contentEditable"), "true", StringComparison.OrdinalIgnoreCase)) return;
			if (c != '\b' && c != '\r' && c < ' ') return;
			string t = c == '&' ? "&amp;" : c == '<' ? "&lt;" : c == '>' ? "&gt;" : c.ToString(); // as IE keeps it: not HtmlEncode, whose Mono form makes &#N; of every CJK character
			if (selected) { Insert(body, ""); if (c == '\b') return; }
			var last = body.kids.LastOrDefault();
			if (c == '\r') body.AppendChild(new Element(this, "BR"));
			else if (c == '\b' && last is Element) body.RemoveChild(last);
			else if (c == '\b' && last != null) { last.raw = Regex.Replace(last.raw, @"(&#?\w+;|[\s\S])$", ""); browser.Changed(); }
			else if (c == '\b') return;
			else if (last != null && last.type == NodeType.Text) { last.raw += t; browser.Changed(); }
			else body.AppendChild(new Node(this, NodeType.Text, t));
		}
		void Insert(Element body, string html) {
			if (selected) body.InnerHTML = "";
			body.InnerHTML += html;
			selected = false;
		}

		public IElement CreateElement(string tagName) => new Element(this, tagName);
		public IAttribute CreateAttribute(string name) => null;
		public IElement GetElement(int x, int y) => null;
		public IElement GetElementById(string id) => Descendants().FirstOrDefault(e => e.HasAttribute("id") && e.GetAttribute("id") == id);
		public IElementCollection GetElementsByTagName(string name) => new Col(Descendants().Where(e => name == "*" || e.Is(name)));
		public string InvokeScript(string script) => null;
		public void Write(string text) { string all = written + text; Load(url, all); written = all; }
		public IElement Active => active ?? Body;
		public IElement Body => (DocumentElement as Element)?.kids.OfType<Element>().FirstOrDefault(e => e.Is("body"));
		public IElement DocumentElement => kids.OfType<Element>().FirstOrDefault();
		public IElementCollection Anchors => GetElementsByTagName("a");
		public IElementCollection Applets => GetElementsByTagName("applet");
		public IElementCollection Forms => GetElementsByTagName("form");
		public IElementCollection Images => GetElementsByTagName("img");
		public IElementCollection Links => GetElementsByTagName("a");
		public string Title { get => Descendants().FirstOrDefault(e => e.Is("title"))?.InnerText ?? ""; set { } }
		public string Url => url;
		public string Domain => url.StartsWith("http") ? new Uri(url).Host : "";
		public string ActiveLinkColor { get; set; }
		public string BackColor { get; set; }
		public string Background { get; set; }
		public string ForeColor { get; set; }
		public string LinkColor { get; set; }
		public string VisitedLinkColor { get; set; }
		public string Charset { get; set; } = "UTF-8";
		public string Cookie { get; set; } = "";
		public IDocumentType DocType => null;
		public IDOMImplementation Implementation => null;
		public IStylesheetList Stylesheets => null;
		public IWindow Window => null;
		public override string LocalName => "#document";
		public event EventHandler LoadStopped;
	}
}
