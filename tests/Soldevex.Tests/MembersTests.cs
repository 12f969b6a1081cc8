using System;
using System.Data;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Soldevex.Common;
using Soldevex.Note;
using Xunit;

namespace Soldevex.Tests
{
    /// <summary>Members: the bulk-import workbook as FormUserImport reads it through ExcelHelper.</summary>
    public class MembersTests
    {
        static readonly string[] Captions = { "部门", "名称", "职务", "生日", "性别", "手机", "邮箱", "电话", "QQ" };

        [Fact]
        public void TheDownloadedTemplateReadsBackAsTheCaptionsWithNoMember()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (Stream s = typeof(FormUserImport).Assembly.GetManifestResourceStream("Soldevex.Note.Properties.ImportEmpTemplate.xlsx"))
            using (FileStream fs = File.Create(path)) s.CopyTo(fs);
            DataTable t = new ExcelHelper(path).ExcelToDataTable("", true);
            File.Delete(path);
            Assert.Equal(Captions.Length, t.Columns.Count);
            Assert.Equal(2, t.Rows.Count);      // the form's "no data to import" case
            Assert.Equal(Captions, t.Rows[1].ItemArray.Select(o => o.ToString()));
        }

        [Theory, InlineData("xlsx"), InlineData("xls")]
        public void AFilledWorkbookGivesOneRowPerMemberInTheTextTheFormChecks(string ext)
        {
            IWorkbook wb = ext == "xlsx" ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = wb.CreateSheet("员工");
            IRow head = sheet.CreateRow(0), caps = sheet.CreateRow(2), member = sheet.CreateRow(3);
            for (int j = 0; j < Captions.Length; j++)
            {
                head.CreateCell(j).SetCellValue("c" + j);
                caps.CreateCell(j).SetCellValue(Captions[j]);
            }
            member.CreateCell(0).SetCellValue("销售部");
            member.CreateCell(1).SetCellValue("张三");
            ICell birthday = member.CreateCell(3);
            birthday.SetCellValue(new DateTime(1990, 1, 2));
            birthday.CellStyle = wb.CreateCellStyle();
            birthday.CellStyle.DataFormat = wb.CreateDataFormat().GetFormat("yyyy-mm-dd");
            member.CreateCell(5).SetCellValue(13800138000d);   // a mobile typed in as a number
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "." + ext);
            using (FileStream fs = File.Create(path)) wb.Write(fs);

            DataTable t = new ExcelHelper(path).ExcelToDataTable("", true);
            File.Delete(path);
            Assert.Equal(3, t.Rows.Count);      // the empty row 2 still counts: captions stay at Rows[1]
            Assert.Equal(Captions, t.Rows[1].ItemArray.Select(o => o.ToString()));
            Assert.Equal("张三", t.Rows[2][1]);
            Assert.True(CommonSrv.IsPhoneNumber(t.Rows[2][5].ToString()));
            Assert.Equal(new DateTime(1990, 1, 2), DateTime.Parse(t.Rows[2][3].ToString()));
            Assert.Equal("", t.Rows[2][8]);
        }
    }
}
