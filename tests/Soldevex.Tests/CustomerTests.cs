extern alias server;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Soldevex.Note;
using Soldevex.Win;
using Xunit;
using Xunit.Abstractions;
using SrvStore = server::SoldevexServer.Store;

namespace Soldevex.Tests
{
    /// <summary>Customers: the customer page (PageCust) in a workbench tab, its detail panel and the customer window.</summary>
    [Collection("WinSrv")]
    public class CustomerTests : IDisposable
    {
        readonly Stand stand = new Stand();
        readonly ITestOutputHelper output;

        public CustomerTests(ITestOutputHelper output)
        {
            this.output = output;
            stand.LogIn();
            // as under Application.Run: the page's background reads end on this thread
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            WinSrv.BaseDirectory = stand.Dir + @"\";
            // the user's folder, which log-in makes (FormLogIn), holds the saved search plans
            System.IO.Directory.CreateDirectory(stand.Dir + "/Data/" + WinSrv.SessionUserID);
        }

        public void Dispose()
        {
            if (!FormWorkbenchPlat.IsNull) FormWorkbenchPlat.Instance().Close();
            stand.Dispose();
        }

        [Fact]
        public void Explore()
        {
            PageCust page = new PageCust();
            FormWorkbenchPlat.Instance().OpenForm("客户", "客户", null, page);
            Stand.Until(() => false, 3000);
            output.WriteLine(string.Join("\n", stand.Messages));
            DataGridView grid = LogInTests.Field<DataGridView>(page, "dgvData");
            output.WriteLine("rows " + grid.Rows.Count + " cols " + string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name)));
        }
    }
}
