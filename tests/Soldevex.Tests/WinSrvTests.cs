using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Soldevex.Common;
using Soldevex.Win;
using Soldevex.Win.Web;
using Xunit;

namespace Soldevex.Tests
{
    /// <summary>
    /// The WinSrv facade's own rules: packing and reading Msg values, ItemDataSet's change handling,
    /// the chunked upload loop and server errors, driven through the real WinSrv and WebSrv code
    /// against a small in-process SOAP answerer on 127.0.0.1.
    /// </summary>
    [Collection("WinSrv")]
    public class WinSrvTests
    {
        /// <summary>
        /// Answers every WebSrv "int Op(ref Msg msg)" call: Answer gets the operation name and the
        /// Msg sent, may change the Msg, and returns XResult; the changed Msg goes back.
        /// </summary>
        class FakeWebSrv : IDisposable
        {
            /// <summary>
            /// Each SOAPAction header is this namespace followed by the operation name.
            /// </summary>
            const string NS = "http://tempuri.org/";
            /// <summary>
            /// Msg travels as an element named msg in NS, both in requests and in replies.
            /// </summary>
            static readonly XmlSerializer Ser = new XmlSerializer(typeof(Msg), new XmlRootAttribute("msg") { Namespace = NS });
            readonly HttpListener http = new HttpListener();
            public readonly List<string> Ops = new List<string>();
            public readonly List<Msg> Sent = new List<Msg>();
            /// <summary>
            /// The default answers 1 and sends the Msg back unchanged.
            /// </summary>
            public Func<string, Msg, int> Answer = (op, m) => 1;

            public FakeWebSrv()
            {
                // Port 0 lets the system choose a free port, which is then released for
                // HttpListener to take.
                TcpListener l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                int port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                // Every WinSrv call after this goes to the fake, until a test changes the site
                // again.
                WinSrv.WebSrvSite = "127.0.0.1:" + port;
                http.Prefixes.Add("http://127.0.0.1:" + port + "/");
                http.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            void Serve()
            {
                while (true)
                {
                    HttpListenerContext c;
                    // GetContext throws once Dispose closes the listener, which ends the thread.
                    try { c = http.GetContext(); } catch { return; }
                    string op = c.Request.Headers["SOAPAction"].Trim('"').Substring(NS.Length);
                    XmlReader r = XmlReader.Create(c.Request.InputStream);
                    // Skips the envelope and reads the msg element, the operation's ref argument.
                    r.ReadToFollowing("msg", NS);
                    Msg msg = (Msg)Ser.Deserialize(r);
                    // Locked because the test thread reads these lists while this thread writes
                    // them.
                    lock (Sent) { Ops.Add(op); Sent.Add(msg); }
                    int rt;
                    // An exception in Answer becomes result -9, with its message as ErrText.
                    try { rt = Answer(op, msg); } catch (Exception e) { msg.ErrText = e.Message; rt = -9; }
                    MemoryStream ms = new MemoryStream();
                    // UTF-8 without a byte order mark, matching the charset in the content type.
                    using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    {
                        w.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                        w.WriteStartElement("soap", "Body", null);
                        // The reply nests the int result and the changed Msg in an element named
                        // after the operation plus Response.
                        w.WriteStartElement(op + "Response", NS);
                        w.WriteElementString(op + "Result", NS, rt.ToString());
                        Ser.Serialize(w, msg);
                        w.WriteEndDocument();
                    }
                    c.Response.ContentType = "text/xml; charset=utf-8";
                    c.Response.OutputStream.Write(ms.ToArray(), 0, (int)ms.Length);
                    c.Response.Close();
                }
            }

            public void Dispose() { http.Close(); }
        }

        [Fact]
        public void GetMsgValue_PacksArgumentsAndReadsReplies()
        {
            // string[] arguments are joined with a trailing separator; the rest pair up as argN.
            Assert.Equal(new object[] { "arg0", "B12", "arg1", "a&|;b&|;", "arg2", "&|;", "arg3", 5 },
                WinSrv.GetMsgValue("B12", new[] { "a", "b" }, new string[0], 5));

            // Names are matched regardless of case.
            Msg msg = new Msg { Values = new object[] { "UserName", "Ann", "file_width", 800, "file_height", 600 } };
            Assert.Equal("Ann", WinSrv.GetMsgValue(msg, "USERNAME"));
            // Asking for several names joins their values with a vertical bar.
            Assert.Equal("800|600", WinSrv.GetMsgValue(msg, "file_width", "file_height"));
            // A name that is absent throws, and the message names it.
            Exception ex = Assert.Throws<Exception>(() => WinSrv.GetMsgValue(msg, "UserRows"));
            Assert.Contains("UserRows", ex.Message);
        }

        [Fact]
        public void ItemDataSet_SendsOnlyChangesAndAcceptsThemOnlyAfterSuccess()
        {
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add("aop_item");
            t.Columns.Add("item_id");
            t.Columns.Add("item_name");
            t.Rows.Add("1", "a");
            t.Rows.Add("2", "b");
            ds.AcceptChanges();
            // After AcceptChanges, only row 2 carries a change.
            t.Rows[1]["item_name"] = "b2";
            WinSrv.SessionID = "S1";
            using (FakeWebSrv srv = new FakeWebSrv())
            {
                // A -1 result with ErrText makes the call throw RemoteException, and the data set
                // keeps its pending change.
                srv.Answer = (op, m) => { m.ErrText = "保存失败"; return -1; };
                Assert.Throws<RemoteException>(() => WinSrv.ItemDataSet("B12", ds, "x"));
                Assert.True(ds.HasChanges());

                Msg sent = srv.Sent[0];
                Assert.Equal("ItemDataSet", srv.Ops[0]);
                Assert.Equal("B12", sent.Name);
                Assert.Equal("S1", sent.Sid);
                // The extra argument x is sent as arg0.
                Assert.Equal(new object[] { "arg0", "x" }, sent.Values);
                // The data set travels gzipped in ByteDataset and holds only the changed row.
                DataTable changes = CommonSrv.GZipBytesToDataSet(sent.ByteDataset).Tables["aop_item"];
                Assert.Single(changes.Rows);
                Assert.Equal("b2", changes.Rows[0]["item_name"]);

                srv.Answer = (op, m) => 1;
                WinSrv.ItemDataSet("B12", ds);
                // Changes are accepted only after a successful reply.
                Assert.False(ds.HasChanges());
                // Nothing pending: nothing is sent.
                WinSrv.ItemDataSet("B12", ds);
                // The third call sent nothing, so the count stays at two.
                Assert.Equal(2, srv.Sent.Count);
            }
        }

        [Fact]
        public void ServerErrors_ComeBackAsRemoteExceptionWithTheServerText()
        {
            using (FakeWebSrv srv = new FakeWebSrv())
            {
                srv.Answer = (op, m) => { m.ErrText = "无此数据\n详情"; m.ErrNote = "请刷新"; m.ErrCode = "404"; return -1; };
                RemoteException ex = Assert.Throws<RemoteException>(() => WinSrv.ItemDataGet("aop_itemB12", "7"));
                // ErrText becomes the Message, ErrNote the ToString text, and ErrCode the Code.
                Assert.Equal("无此数据\n详情", ex.Message);
                Assert.Equal("请刷新", ex.ToString());
                Assert.Equal("404", ex.Code);

                // ItemManCheck: 0 carries only the first line of the server text.
                srv.Answer = (op, m) => { m.ErrText = "张三已在列表\n第二行"; return 0; };
                ex = Assert.Throws<RemoteException>(() => WinSrv.ItemManCheck("u1,u2", "u2"));
                Assert.Equal("张三已在列表", ex.Message);
            }
        }

        [Fact]
        public void UploadLoop_AChunkLostOnTheWayFailsTheRowToStartAgainFromThatChunk()
        {
            // Clears the context so the upload's completions run on pool threads, where the
            // polling loop below can observe them.
            SynchronizationContext.SetSynchronizationContext(null);
            string dir = Path.Combine(Path.GetTempPath(), "winsrv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The trailing slash is kept so that file paths built under it join correctly.
            WinSrv.BaseDirectory = dir + "/";
            WinSrv.SessionUserID = "u1";
            string path = Path.Combine(dir, "a.bin");
            // A file of 150000 zero bytes.
            File.WriteAllBytes(path, new byte[150000]);
            using (FakeWebSrv srv = new FakeWebSrv())
            {
                // The first step is answered, then the server can't be reached: the first chunk is lost on the way.
                srv.Answer = (op, m) => { WinSrv.WebSrvSite = "127.0.0.1:1"; return 1; };
                // FileUploadLog records the file as a row in AppFileTable and returns its id.
                string fileID = WinSrv.FileUploadLog("1", path, "");
                DataRow r = WinSrv.AppFileTable.Rows.Find(fileID);
                // The row is set to file_sta 1 under a lock on the table that the upload thread
                // also uses; AcceptChanges leaves it unchanged.
                lock (WinSrv.AppFileTable) { r["file_sta"] = "1"; r.AcceptChanges(); }
                WinSrv.UploadFileAsync(fileID);

                // Polls for up to 10 s.
                for (int i = 0; i < 100 && r["file_sta"].ToString() != "4"; i++) Thread.Sleep(100);
                // State 4 means the row failed; no bytes count as uploaded, and only the first
                // step ever reached the fake.
                Assert.Equal("4", r["file_sta"]);
                Assert.Equal(0L, r["file_upsize"]);
                Assert.Single(srv.Sent);
            }
        }

        [Theory]
        [InlineData(1, "1,2,0")]
        // A failed chunk is sent again from its own offset, so none is skipped.
        [InlineData(2, "1,2,2,0")]
        public void UploadLoop_SendsChunksUntilFinishedAndRetriesAfterAServerError(int failedAnswer, string sent)
        {
            // Completions post to the thread pool rather than to the test runner's threads.
            SynchronizationContext.SetSynchronizationContext(null);
            string dir = Path.Combine(Path.GetTempPath(), "winsrv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            WinSrv.BaseDirectory = dir + "/";
            WinSrv.SessionUserID = "u1";
            byte[] data = new byte[150000];
            new Random(1).NextBytes(data);
            string path = Path.Combine(dir, "a.bin");
            File.WriteAllBytes(path, data);

            using (FakeWebSrv srv = new FakeWebSrv())
            {
                MemoryStream got = new MemoryStream();
                List<string> stas = new List<string>();
                // With failedAnswer 1, the opening step fails and the next message already carries
                // a data chunk, giving 1,2,0. With 2, the first chunk fails and is sent again,
                // giving 1,2,2,0.
                srv.Answer = (op, m) =>
                {
                    string sta = WinSrv.GetMsgValue(m, "file_sta").ToString();
                    stas.Add(sta);
                    // That answer is an error: the loop records it and tries again.
                    if (stas.Count == failedAnswer) { m.ErrText = "磁盘已满"; return -1; }
                    // file_sta 1 is the opening step, which carries no data.
                    if (sta == "1") return 1;
                    // Chunks are appended in arrival order, and a failed one is not appended. The
                    // final byte comparison therefore proves that no chunk was skipped or doubled.
                    byte[] chunk = (byte[])WinSrv.GetMsgValue(m, "file_data");
                    got.Write(chunk, 0, chunk.Length);
                    // file_sta 0 marks the last chunk, which is answered 0.
                    return sta == "0" ? 0 : 1;
                };
                string fileID = WinSrv.FileUploadLog("1", path, "");
                DataRow r = WinSrv.AppFileTable.Rows.Find(fileID);
                lock (WinSrv.AppFileTable) { r["file_sta"] = "1"; r.AcceptChanges(); }
                WinSrv.UploadFileAsync(fileID);

                // State 3 means finished; polls for up to 20 s.
                for (int i = 0; i < 200 && r["file_sta"].ToString() != "3"; i++) Thread.Sleep(100);
                Assert.Equal("3", r["file_sta"]);
                Assert.Equal(sent.Split(','), stas);
                Assert.Equal(data, got.ToArray());
                // The one error was counted, and its server text kept as the row's description.
                Assert.Equal(1, r["file_error"]);
                Assert.Equal("磁盘已满", r["file_desc"]);
                Assert.All(srv.Ops, op => Assert.Equal("UploadFile", op));
            }
        }
    }
}
