// Stand-in (part of the mono-webkit engine stand-in, see WebBrowser.cs): a plain HTML tree for Mono's WinForms
// HtmlDocument/HtmlElement wrappers. Tags, attributes and text are parsed tolerantly into nodes and written back as they
// were given; nothing is laid out or run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit {
	public class Node : INode {
		internal Node parent;
		internal readonly List<Node> kids = new List<Node>();
		internal Document doc;
		internal string raw = ""; // the HTML of a text or comment node, as given
		internal NodeType type;

		internal Node(Document doc, NodeType type, string raw = "") { this.doc = doc; this.type = type; this.raw = raw; }

		internal void Add(Node n) { n.parent?.kids.Remove(n); n.parent = this; kids.Add(n); }
		internal IEnumerable<Element> Descendants() => kids.OfType<Element>().SelectMany(e => new[] { e }.Concat(e.Descendants()));
		internal void Changed() => doc?.browser?.Changed();

		public INode AppendChild(INode child) { Add((Node)child); Changed(); return child; }
		public INode InsertBefore(INode newChild, INode refChild) {
			var n = (Node)newChild; n.parent?.kids.Remove(n); n.parent = this;
			int i = kids.IndexOf((Node)refChild); kids.Insert(i < 0 ? kids.Count : i, n); Changed(); return n;
		}
		public INode RemoveChild(INode child) { kids.Remove((Node)child); ((Node)child).parent = null; Changed(); return child; }
		public INode ReplaceChild(INode newChild, INode oldChild) { InsertBefore(newChild, oldChild); return RemoveChild(oldChild); }
		/// <summary>
		/// Handlers are not kept and FireEvent does nothing, so no DOM event ever reaches a handler
		/// and the events declared on this class are never raised, unlike a browser engine, which
		/// dispatches them.
		/// </summary>
		public void AttachEventHandler(string eventName, Delegate handler) { }
		public void AttachEventHandler(string eventName, EventHandler handler) { }
		public void DetachEventHandler(string eventName, Delegate handler) { }
		public void DetachEventHandler(string eventName, EventHandler handler) { }
		public void FireEvent(string eventName) { }
		public IntPtr AccessibleObject => IntPtr.Zero;
		/// <summary>
		/// Always null in this stub, unlike a browser DOM, where every element has an attribute
		/// collection; attributes here are reached only through GetAttribute, HasAttribute and
		/// SetAttribute.
		/// </summary>
		public IAttributeCollection Attributes => null;
		public INodeList ChildNodes => new Col(kids);
		public INode FirstChild => kids.FirstOrDefault();
		public INode LastChild => kids.LastOrDefault();
		public virtual string LocalName => type == NodeType.Text ? "#text" : "#comment";
		public INode Next => parent == null ? null : parent.kids.ElementAtOrDefault(parent.kids.IndexOf(this) + 1);
		public INode Previous => parent == null ? null : parent.kids.ElementAtOrDefault(parent.kids.IndexOf(this) - 1);
		public IDocument Owner => doc;
		public INode Parent => parent;
		public NodeType Type => type;
		public string Value { get => raw; set => raw = value; }
		public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseOver, MouseUp, OnBlur, OnFocus;
	}

	public class Element : Node, IElement {
		internal string tag, tail = ""; // tail: what stood between the attributes and '>' (the "/" of <br/>)
		internal readonly List<string[]> attrs = new List<string[]>(); // name, raw value (null: bare), quote

		internal Element(Document doc, string tag) : base(doc, NodeType.Element) { this.tag = tag; }
		internal bool Is(string name) => string.Equals(tag, name, StringComparison.OrdinalIgnoreCase);
		string[] Attr(string name) => attrs.Find(a => string.Equals(a[0], name, StringComparison.OrdinalIgnoreCase));

		public string TagName => tag.ToUpperInvariant();
		public override string LocalName => tag.ToLowerInvariant();
		public string GetAttribute(string name) => WebUtility.HtmlDecode(Attr(name)?[1] ?? "");
		public bool HasAttribute(string name) => Attr(name) != null;
		public void SetAttribute(string name, string value) {
			var a = Attr(name);
			if (a == null) attrs.Add(a = new[] { name, "", "\"" });
			a[1] = (value ?? "").Replace("&", "&amp;").Replace("\"", "&quot;"); a[2] = "\"";
			Changed();
		}
		public IElement AppendChild(IElement child) => (IElement)AppendChild((INode)child);
		public IElementCollection GetElementsByTagName(string name) => new Col(Descendants().Where(e => name == "*" || e.Is(name)));
		public IElementCollection All => new Col(Descendants());
		public IElementCollection Children => new Col(kids.OfType<Element>());

		public string InnerHTML {
			get { var sb = new StringBuilder(); foreach (var k in kids) Html.Write(k, sb); return sb.ToString(); }
			set { foreach (var k in kids) k.parent = null; kids.Clear(); foreach (var n in Html.Parse(value, doc)) Add(n); Changed(); }
		}
		public string InnerText {
			get { var sb = new StringBuilder(); Html.Text(this, sb); return sb.ToString(); }
			set { kids.Clear(); Add(new Node(doc, NodeType.Text, WebUtility.HtmlEncode(value ?? ""))); Changed(); }
		}
		public string OuterHTML {
			get { var sb = new StringBuilder(); Html.Write(this, sb); return sb.ToString(); }
			set {
				if (parent == doc) { doc.browser.Open(doc.url, value); return; } // the whole page (WebBrowser.DocumentText)
				if (parent == null) return;
				int i = parent.kids.IndexOf(this);
				foreach (var n in Html.Parse(value, doc)) { n.parent = parent; parent.kids.Insert(i++, n); }
				parent.kids.Remove(this); parent = null; doc.browser.Changed();
			}
		}
		public string OuterText { get => InnerText; set => OuterHTML = WebUtility.HtmlEncode(value ?? ""); }
		public string Style { get => GetAttribute("style"); set => SetAttribute("style", value); }
		public void Focus() => doc.active = this;
		public void Blur() { }
		public void ScrollIntoView(bool alignWithTop) { }
		/// <summary>
		/// Nothing is laid out, so every size and offset reads 0 and OffsetParent is null, where a
		/// rendering engine gives the element's laid-out box; ScrollLeft and ScrollTop only keep
		/// what was set.
		/// </summary>
		public int ClientHeight => 0;
		public int ClientWidth => 0;
		public int OffsetHeight => 0;
		public int OffsetLeft => 0;
		public int OffsetTop => 0;
		public int OffsetWidth => 0;
		public IElement OffsetParent => null;
		public int ScrollHeight => 0;
		public int ScrollWidth => 0;
		public int ScrollLeft { get; set; }
		public int ScrollTop { get; set; }
		public System.IO.Stream ContentStream => null;
		public bool Disabled { get; set; }
		public int TabIndex { get; set; }
	}

	// Node lists and element collections handed to WinForms (it copies them at once).
	public class Col : ArrayList, IElementCollection {
		public Col(IEnumerable items) { foreach (var i in items) Add(i); }
		IElement IElementCollection.this[int i] { get => (IElement)base[i]; set => base[i] = value; }
		INode INodeList.this[int i] { get => (INode)base[i]; set => base[i] = value; }
	}

	static class Html {
		static readonly Regex Tok = new Regex(@"<!--.*?-->|<![^>]*>|<\?[^>]*>|</([A-Za-z][\w:-]*)\s*>|<([A-Za-z][\w:-]*)((?:\s+[^\s=>/]+(?:\s*=\s*(?:""[^""]*""|'[^']*'|[^\s>]+))?)*)(\s*/?)>", RegexOptions.Singleline);
		static readonly Regex Att = new Regex(@"([^\s=>/]+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+)))?");
		static readonly string[] Void = { "area", "base", "br", "col", "embed", "hr", "img", "input", "link", "meta", "param", "source", "wbr" };
		static readonly string[] RawText = { "script", "style", "textarea", "title" };

		internal static bool IsVoid(Element e) => Void.Contains(e.LocalName);

		/// <summary>
		/// Unlike a browser's HTML parser, no html, head or body elements are implied and nothing
		/// closes on its own: an element stays open until its end tag, a void tag or a trailing
		/// '/', so unclosed p or li elements nest inside each other.
		/// </summary>
		internal static List<Node> Parse(string html, Document doc) {
			html = html ?? "";
			var root = new Element(doc, "#root"); Node cur = root; int pos = 0;
			while (pos < html.Length) {
				var m = Tok.Match(html, pos);
				int end = m.Success ? m.Index : html.Length;
				if (end > pos) cur.Add(new Node(doc, NodeType.Text, html.Substring(pos, end - pos)));
				if (!m.Success) break;
				pos = m.Index + m.Length;
				if (m.Groups[1].Success) { // an end tag closes its open element, a stray one is dropped
					var open = cur;
					while (open != root && !((Element)open).Is(m.Groups[1].Value)) open = open.parent;
					if (open != root) cur = open.parent;
				} else if (m.Groups[2].Success) {
					var e = new Element(doc, m.Groups[2].Value) { tail = m.Groups[4].Value };
					foreach (Match a in Att.Matches(m.Groups[3].Value))
						e.attrs.Add(a.Groups[2].Success ? new[] { a.Groups[1].Value, a.Groups[2].Value, "\"" }
							: a.Groups[3].Success ? new[] { a.Groups[1].Value, a.Groups[3].Value, "'" }
							: new[] { a.Groups[1].Value, a.Groups[4].Success ? a.Groups[4].Value : null, "" });
					cur.Add(e);
					if (IsVoid(e) || e.tail.EndsWith("/")) continue;
					cur = e;
					if (RawText.Contains(e.LocalName)) { // kept as text up to its end tag
						int c = html.IndexOf("</" + e.tag, pos, StringComparison.OrdinalIgnoreCase);
						if (c < 0) c = html.Length;
						if (c > pos) e.Add(new Node(doc, NodeType.Text, html.Substring(pos, c - pos)));
						pos = c;
					}
				} else cur.Add(new Node(doc, NodeType.Comment, m.Value));
			}
			var list = root.kids.ToList();
			foreach (var n in list) n.parent = null;
			return list;
		}

		internal static void Write(Node n, StringBuilder sb) {
			if (!(n is Element e)) { sb.Append(n.raw); return; }
			sb.Append('<').Append(e.tag);
			foreach (var a in e.attrs) {
				sb.Append(' ').Append(a[0]);
				if (a[1] != null) sb.Append('=').Append(a[2]).Append(a[1]).Append(a[2]);
			}
			sb.Append(e.tail).Append('>');
			if (IsVoid(e) || e.tail.EndsWith("/")) return;
			foreach (var k in e.kids) Write(k, sb);
			sb.Append("</").Append(e.tag).Append('>');
		}

		// The text a reader sees: decoded text, a line break for <br> and after a paragraph or block.
		internal static void Text(Node n, StringBuilder sb) {
			if (n.type == NodeType.Text && !(n.parent is Element p && (p.Is("script") || p.Is("style")))) sb.Append(WebUtility.HtmlDecode(n.raw));
			if (!(n is Element e)) return;
			if (e.Is("br")) sb.Append("\r\n");
			foreach (var k in e.kids) Text(k, sb);
			// Without styles, line breaks come only from br and from the p, div, li and tr tags,
			// where a browser's innerText follows the rendered layout.
			if ((e.Is("p") || e.Is("div") || e.Is("li") || e.Is("tr")) && e.Next != null) sb.Append("\r\n");
		}
	}
}
