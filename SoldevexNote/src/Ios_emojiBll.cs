/*
 * Fills the ios_emoji table with a fixed list of 467 rows, but only when the table's count comes
 * back as zero. Init asks the inherited GetCount for that count. When it is zero, Init passes the
 * text built by GetInsertSql to the inherited ExecuteNonQuery. GetInsertSql only assembles text
 * and never touches the database: one BEGIN TRANSACTION, one positional INSERT per row, then
 * COMMIT TRANSACTION. No state is kept between calls, and the script is rebuilt each time seeding
 * happens.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using SQLiteORM;
using System.Text;

namespace Soldevex.Note
{
    /// <summary>
    /// 业务逻辑表：苹果表情库
    /// </summary>
    public class Ios_emojiBll : TableBase<Ios_emoji>
    {
        /// <summary>
        /// 初始化苹果表情数据
        /// </summary>
        public void Init()
        {
            // Any exception from the count or from running the script is passed on to the caller
            // rather than swallowed. A later call to Init attempts the insert again only if the
            // count is still exactly zero at that point.
            try
            {
                // The value from the inherited GetCount is the only guard against inserting the
                // rows twice. Nothing in this class looks at which ids or values are already
                // stored, so the decision rests entirely on this one number.
                int cnt = GetCount();
                // Only an exact zero triggers the insert. Any other value skips it entirely. A
                // count of 100 and a count of 467 lead to the same path, so rows missing from a
                // partly filled table are never added here, and extra rows are left as they are.
                if (cnt == 0)
                {
                    // The whole script goes to ExecuteNonQuery as a single string holding a BEGIN,
                    // 467 INSERT statements and a COMMIT. The base call must therefore run several
                    // semicolon-separated statements from one command for every row to be written,
                    // not just the first statement.
                    base.ExecuteNonQuery(GetInsertSql());
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the complete seeding script as one string and has no other effect. It reads no
        /// state and writes nothing, so the same text comes back on every call.
        /// </summary>
        private string GetInsertSql()
        {
            // The StringBuilder gathers 469 fragments: one BEGIN, 467 inserts and one COMMIT. The
            // text is copied out once at ToString instead of on every concatenation. Fragments are
            // joined with nothing between them except each statement's own trailing semicolon.
            StringBuilder sb=new StringBuilder();
            // An explicit transaction makes SQLite treat the 467 inserts as one unit instead of
            // committing each statement on its own. The matching COMMIT is the last fragment, and
            // no statement in between ends the transaction early.
            sb.Append("BEGIN TRANSACTION;");
            // Each INSERT names no columns, so SQLite matches the six values to the table's
            // columns by position. It rejects the statement if the table does not have exactly six
            // columns. In order, the values are an integer id, a code point label written as U+
            // and hex, that code point's UTF-8 bytes, its UTF-16 code units, a four-character
            // code, and a PNG file name.
            sb.Append("INSERT INTO ios_emoji VALUES (1,'U+1F604','\\UF0 \\U9F \\U98 \\U84','\\UD83D \\UDE04','E415','smiles_01_01.png');");
            // Backslashes are doubled only for the C# string, so the SQL text receives one
            // backslash before each U. SQLite string literals do not treat a backslash as an
            // escape. The stored value therefore keeps a literal backslash-U prefix on every
            // token, with a single space between tokens.
            sb.Append("INSERT INTO ios_emoji VALUES (2,'U+1F60A','\\UF0 \\U9F \\U98 \\U8A','\\UD83D \\UDE0A','E056','smiles_01_02.png');");
            // The byte column follows UTF-8 for the label's code point. In the first row, U+1F604
            // is above U+FFFF, so it takes four bytes. The lead byte is F0 because 0x1F604 >> 18
            // is 0. Each later byte is 0x80 plus the next six bits: 0x1F gives 9F, 0x18 gives 98
            // and 0x04 gives 84. Together these match the tokens F0 9F 98 84.
            sb.Append("INSERT INTO ios_emoji VALUES (3,'U+1F603','\\UF0 \\U9F \\U98 \\U83','\\UD83D \\UDE03','E057','smiles_01_03.png');");
            // Code points from U+0800 up to U+FFFF take three UTF-8 bytes and one UTF-16 unit, so
            // this row has three byte tokens. For U+263A, E0 plus 0x2 gives E2. Next, 0x80 plus
            // ((0x263A >> 6) & 0x3F = 0x18) gives 98, and 0x80 plus 0x3A gives BA.
            sb.Append("INSERT INTO ios_emoji VALUES (4,'U+263A','\\UE2 \\U98 \\UBA','\\U263A','E414','smiles_01_04.png');");
            // The unit column gives code points above U+FFFF as a UTF-16 surrogate pair. For the
            // first row, 0x1F604 minus 0x10000 is 0xF604. The lead unit is 0xD800 plus (0xF604 >>
            // 10 = 0x3D), giving D83D. The trail unit is 0xDC00 plus (0xF604 & 0x3FF = 0x204),
            // giving DE04.
            sb.Append("INSERT INTO ios_emoji VALUES (5,'U+1F609','\\UF0 \\U9F \\U98 \\U89','\\UD83D \\UDE09','E405','smiles_01_05.png');");
            // Only the label, the byte list and the unit list are tied together by encoding rules.
            // The four-character code and the file name follow from no rule in this code, so they
            // have to be kept right by hand. The code column also runs in no order tied to the id,
            // as E415 followed by E056 shows.
            sb.Append("INSERT INTO ios_emoji VALUES (6,'U+1F60D','\\UF0 \\U9F \\U98 \\U8D','\\UD83D \\UDE0D','E106','smiles_01_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (7,'U+1F618','\\UF0 \\U9F \\U98 \\U98','\\UD83D \\UDE18','E418','smiles_01_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (8,'U+1F61A','\\UF0 \\U9F \\U98 \\U9A','\\UD83D \\UDE1A','E417','smiles_01_08.png');");
            // Below U+10000 the unit column is just backslash-U followed by the label's own hex
            // digits, because such a code point is a single UTF-16 unit. So U+2755 stores the unit
            // U2755 next to its three byte tokens.
            sb.Append("INSERT INTO ios_emoji VALUES (9,'U+1F633','\\UF0 \\U9F \\U98 \\UB3','\\UD83D \\UDE33','E40D','smiles_01_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (10,'U+1F60C','\\UF0 \\U9F \\U98 \\U8C','\\UD83D \\UDE0C','E40A','smiles_01_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (11,'U+1F601','\\UF0 \\U9F \\U98 \\U81','\\UD83D \\UDE01','E404','smiles_01_11.png');");
            // File names follow prefix_RR_CC.png with a two-digit row and column and eleven
            // columns per row. The smiles prefix starts at id 1, so id 12 is its twelfth entry.
            // (12 - 1) / 11 + 1 gives row 02 and (12 - 1) % 11 + 1 gives column 01, hence
            // smiles_02_01.png. The id 11 before it takes the last column, smiles_01_11.png.
            sb.Append("INSERT INTO ios_emoji VALUES (12,'U+1F61C','\\UF0 \\U9F \\U98 \\U9C','\\UD83D \\UDE1C','E105','smiles_02_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (13,'U+1F61D','\\UF0 \\U9F \\U98 \\U9D','\\UD83D \\UDE1D','E409','smiles_02_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (14,'U+1F612','\\UF0 \\U9F \\U98 \\U92','\\UD83D \\UDE12','E40E','smiles_02_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (15,'U+1F60F','\\UF0 \\U9F \\U98 \\U8F','\\UD83D \\UDE0F','E402','smiles_02_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (16,'U+1F613','\\UF0 \\U9F \\U98 \\U93','\\UD83D \\UDE13','E108','smiles_02_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (17,'U+1F614','\\UF0 \\U9F \\U98 \\U94','\\UD83D \\UDE14','E403','smiles_02_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (18,'U+1F61E','\\UF0 \\U9F \\U98 \\U9E','\\UD83D \\UDE1E','E058','smiles_02_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (19,'U+1F616','\\UF0 \\U9F \\U98 \\U96','\\UD83D \\UDE16','E407','smiles_02_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (20,'U+1F625','\\UF0 \\U9F \\U98 \\UA5','\\UD83D \\UDE25','E401','smiles_02_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (21,'U+1F630','\\UF0 \\U9F \\U98 \\UB0','\\UD83D \\UDE30','E40F','smiles_02_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (22,'U+1F628','\\UF0 \\U9F \\U98 \\UA8','\\UD83D \\UDE28','E40B','smiles_02_11.png');");
            // The same rule starts a new sheet row every eleven ids. Id 23 has offset 22, and 22 /
            // 11 + 1 = 3 with 22 % 11 + 1 = 1, giving smiles_03_01.png. Id 34 likewise gives
            // smiles_04_01.png.
            sb.Append("INSERT INTO ios_emoji VALUES (23,'U+1F623','\\UF0 \\U9F \\U98 \\UA3','\\UD83D \\UDE23','E406','smiles_03_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (24,'U+1F622','\\UF0 \\U9F \\U98 \\UA2','\\UD83D \\UDE22','E413','smiles_03_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (25,'U+1F62D','\\UF0 \\U9F \\U98 \\UAD','\\UD83D \\UDE2D','E411','smiles_03_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (26,'U+1F602','\\UF0 \\U9F \\U98 \\U82','\\UD83D \\UDE02','E412','smiles_03_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (27,'U+1F632','\\UF0 \\U9F \\U98 \\UB2','\\UD83D \\UDE32','E410','smiles_03_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (28,'U+1F631','\\UF0 \\U9F \\U98 \\UB1','\\UD83D \\UDE31','E107','smiles_03_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (29,'U+1F620','\\UF0 \\U9F \\U98 \\UA0','\\UD83D \\UDE20','E059','smiles_03_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (30,'U+1F621','\\UF0 \\U9F \\U98 \\UA1','\\UD83D \\UDE21','E416','smiles_03_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (31,'U+1F62A','\\UF0 \\U9F \\U98 \\UAA','\\UD83D \\UDE2A','E408','smiles_03_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (32,'U+1F637','\\UF0 \\U9F \\U98 \\UB7','\\UD83D \\UDE37','E40C','smiles_03_10.png');");
            // The lead UTF-16 unit depends on the bits above the low ten after subtracting
            // 0x10000. Labels from U+1F400 to U+1F7FF give D83D, and those from U+1F000 to U+1F3FF
            // give D83C. Here U+1F47F becomes 0xF47F, whose top bits give D83D and whose low ten
            // bits 0x07F give DC7F.
            sb.Append("INSERT INTO ios_emoji VALUES (33,'U+1F47F','\\UF0 \\U9F \\U91 \\UBF','\\UD83D \\UDC7F','E11A','smiles_03_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (34,'U+1F47D','\\UF0 \\U9F \\U91 \\UBD','\\UD83D \\UDC7D','E10C','smiles_04_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (35,'U+1F49B','\\UF0 \\U9F \\U92 \\U9B','\\UD83D \\UDC9B','E32C','smiles_04_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (36,'U+1F499','\\UF0 \\U9F \\U92 \\U99','\\UD83D \\UDC99','E32A','smiles_04_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (37,'U+1F49C','\\UF0 \\U9F \\U92 \\U9C','\\UD83D \\UDC9C','E32D','smiles_04_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (38,'U+1F497','\\UF0 \\U9F \\U92 \\U97','\\UD83D \\UDC97','E328','smiles_04_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (39,'U+1F49A','\\UF0 \\U9F \\U92 \\U9A','\\UD83D \\UDC9A','E32B','smiles_04_06.png');");
            // U+2764 also lies between U+0800 and U+FFFF, so it has three byte tokens, E2 9D A4,
            // and one unit equal to the label's hex. Rows of this kind are mixed in among
            // four-byte rows with no grouping by length. Any code splitting the byte column must
            // take the token count from the text itself.
            sb.Append("INSERT INTO ios_emoji VALUES (40,'U+2764','\\UE2 \\U9D \\UA4','\\U2764','E022','smiles_04_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (41,'U+1F494','\\UF0 \\U9F \\U92 \\U94','\\UD83D \\UDC94','E023','smiles_04_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (42,'U+1F493','\\UF0 \\U9F \\U92 \\U93','\\UD83D \\UDC93','E327','smiles_04_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (43,'U+1F498','\\UF0 \\U9F \\U92 \\U98','\\UD83D \\UDC98','E329','smiles_04_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (44,'U+2728','\\UE2 \\U9C \\UA8','\\U2728','E32E','smiles_04_11.png');");
            // This row shows the D83C lead unit. U+1F31F minus 0x10000 is 0xF31F. 0xF31F >> 10 is
            // 0x3C, giving D83C, and 0xF31F & 0x3FF is 0x31F, giving DF1F. The UTF-8 third byte is
            // likewise 0x80 plus 0x0C, giving 8C.
            sb.Append("INSERT INTO ios_emoji VALUES (45,'U+1F31F','\\UF0 \\U9F \\U8C \\U9F','\\UD83C \\UDF1F','E335','smiles_05_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (46,'U+1F4A2','\\UF0 \\U9F \\U92 \\UA2','\\UD83D \\UDCA2','E334','smiles_05_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (47,'U+2755','\\UE2 \\U9D \\U95','\\U2755','E337','smiles_05_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (48,'U+2754','\\UE2 \\U9D \\U94','\\U2754','E336','smiles_05_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (49,'U+1F4A4','\\UF0 \\U9F \\U92 \\UA4','\\UD83D \\UDCA4','E13C','smiles_05_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (50,'U+1F4A8','\\UF0 \\U9F \\U92 \\UA8','\\UD83D \\UDCA8','E330','smiles_05_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (51,'U+1F4A6','\\UF0 \\U9F \\U92 \\UA6','\\UD83D \\UDCA6','E331','smiles_05_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (52,'U+1F3B6','\\UF0 \\U9F \\U8E \\UB6','\\UD83C \\UDFB6','E326','smiles_05_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (53,'U+1F3B5','\\UF0 \\U9F \\U8E \\UB5','\\UD83C \\UDFB5','E03E','smiles_05_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (54,'U+1F525','\\UF0 \\U9F \\U94 \\UA5','\\UD83D \\UDD25','E11D','smiles_05_10.png');");
            // Every value sits in single quotes, and none contains a quote character. A new value
            // with an apostrophe would need it doubled to stay one literal. Otherwise this
            // statement and everything after it in the same script would no longer parse as
            // intended.
            sb.Append("INSERT INTO ios_emoji VALUES (55,'U+1F4A9','\\UF0 \\U9F \\U92 \\UA9','\\UD83D \\UDCA9','E05A','smiles_05_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (56,'U+1F44D','\\UF0 \\U9F \\U91 \\U8D','\\UD83D \\UDC4D','E00E','smiles_06_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (57,'U+1F44E','\\UF0 \\U9F \\U91 \\U8E','\\UD83D \\UDC4E','E421','smiles_06_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (58,'U+1F44C','\\UF0 \\U9F \\U91 \\U8C','\\UD83D \\UDC4C','E420','smiles_06_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (59,'U+1F44A','\\UF0 \\U9F \\U91 \\U8A','\\UD83D \\UDC4A','E00D','smiles_06_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (60,'U+270A','\\UE2 \\U9C \\U8A','\\U270A','E010','smiles_06_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (61,'U+270C','\\UE2 \\U9C \\U8C','\\U270C','E011','smiles_06_06.png');");
            // Code points that share bits six to eleven share the third UTF-8 token. Everything
            // from U+1F440 to U+1F47F has (code >> 6) & 0x3F equal to 0x11, so all such rows carry
            // 91 there. U+1F44B here is one of them, ending in 0x80 plus 0x0B, which is 8B.
            sb.Append("INSERT INTO ios_emoji VALUES (62,'U+1F44B','\\UF0 \\U9F \\U91 \\U8B','\\UD83D \\UDC4B','E41E','smiles_06_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (63,'U+270B','\\UE2 \\U9C \\U8B','\\U270B','E012','smiles_06_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (64,'U+1F450','\\UF0 \\U9F \\U91 \\U90','\\UD83D \\UDC50','E422','smiles_06_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (65,'U+1F446','\\UF0 \\U9F \\U91 \\U86','\\UD83D \\UDC46','E22E','smiles_06_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (66,'U+1F447','\\UF0 \\U9F \\U91 \\U87','\\UD83D \\UDC47','E22F','smiles_06_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (67,'U+1F449','\\UF0 \\U9F \\U91 \\U89','\\UD83D \\UDC49','E231','smiles_07_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (68,'U+1F448','\\UF0 \\U9F \\U91 \\U88','\\UD83D \\UDC48','E230','smiles_07_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (69,'U+1F64C','\\UF0 \\U9F \\U99 \\U8C','\\UD83D \\UDE4C','E427','smiles_07_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (70,'U+1F64F','\\UF0 \\U9F \\U99 \\U8F','\\UD83D \\UDE4F','E41D','smiles_07_04.png');");
            // Rows go into the script in id order, but SQLite returns rows in no guaranteed order
            // unless a query asks for one. Code reading this table back should sort by the id
            // column whenever order matters.
            sb.Append("INSERT INTO ios_emoji VALUES (71,'U+261D','\\UE2 \\U98 \\U9D','\\U261D','E00F','smiles_07_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (72,'U+1F44F','\\UF0 \\U9F \\U91 \\U8F','\\UD83D \\UDC4F','E41F','smiles_07_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (73,'U+1F4AA','\\UF0 \\U9F \\U92 \\UAA','\\UD83D \\UDCAA','E14C','smiles_07_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (74,'U+1F6B6','\\UF0 \\U9F \\U9A \\UB6','\\UD83D \\UDEB6','E201','smiles_07_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (75,'U+1F3C3','\\UF0 \\U9F \\U8F \\U83','\\UD83C \\UDFC3','E115','smiles_07_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (76,'U+1F46B','\\UF0 \\U9F \\U91 \\UAB','\\UD83D \\UDC6B','E428','smiles_07_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (77,'U+1F483','\\UF0 \\U9F \\U92 \\U83','\\UD83D \\UDC83','E51F','smiles_07_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (78,'U+1F46F','\\UF0 \\U9F \\U91 \\UAF','\\UD83D \\UDC6F','E429','smiles_08_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (79,'U+1F646','\\UF0 \\U9F \\U99 \\U86','\\UD83D \\UDE46','E424','smiles_08_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (80,'U+1F645','\\UF0 \\U9F \\U99 \\U85','\\UD83D \\UDE45','E423','smiles_08_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (81,'U+1F481','\\UF0 \\U9F \\U92 \\U81','\\UD83D \\UDC81','E253','smiles_08_04.png');");
            // The trail unit is always 0xDC00 plus the label's own low ten bits, because
            // subtracting 0x10000 leaves those bits unchanged. U+1F647 has low ten bits 0x247,
            // giving DE47. Its last UTF-8 byte is 0x80 plus 0x07, which is 87.
            sb.Append("INSERT INTO ios_emoji VALUES (82,'U+1F647','\\UF0 \\U9F \\U99 \\U87','\\UD83D \\UDE47','E426','smiles_08_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (83,'U+1F48F','\\UF0 \\U9F \\U92 \\U8F','\\UD83D \\UDC8F','E111','smiles_08_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (84,'U+1F491','\\UF0 \\U9F \\U92 \\U91','\\UD83D \\UDC91','E425','smiles_08_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (85,'U+1F486','\\UF0 \\U9F \\U92 \\U86','\\UD83D \\UDC86','E31E','smiles_08_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (86,'U+1F487','\\UF0 \\U9F \\U92 \\U87','\\UD83D \\UDC87','E31F','smiles_08_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (87,'U+1F485','\\UF0 \\U9F \\U92 \\U85','\\UD83D \\UDC85','E31D','smiles_08_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (88,'U+1F466','\\UF0 \\U9F \\U91 \\UA6','\\UD83D \\UDC66','E001','smiles_08_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (89,'U+1F467','\\UF0 \\U9F \\U91 \\UA7','\\UD83D \\UDC67','E002','smiles_09_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (90,'U+1F469','\\UF0 \\U9F \\U91 \\UA9','\\UD83D \\UDC69','E005','smiles_09_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (91,'U+1F468','\\UF0 \\U9F \\U91 \\UA8','\\UD83D \\UDC68','E004','smiles_09_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (92,'U+1F476','\\UF0 \\U9F \\U91 \\UB6','\\UD83D \\UDC76','E51A','smiles_09_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (93,'U+1F475','\\UF0 \\U9F \\U91 \\UB5','\\UD83D \\UDC75','E519','smiles_09_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (94,'U+1F474','\\UF0 \\U9F \\U91 \\UB4','\\UD83D \\UDC74','E518','smiles_09_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (95,'U+1F471','\\UF0 \\U9F \\U91 \\UB1','\\UD83D \\UDC71','E515','smiles_09_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (96,'U+1F472','\\UF0 \\U9F \\U91 \\UB2','\\UD83D \\UDC72','E516','smiles_09_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (97,'U+1F473','\\UF0 \\U9F \\U91 \\UB3','\\UD83D \\UDC73','E517','smiles_09_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (98,'U+1F477','\\UF0 \\U9F \\U91 \\UB7','\\UD83D \\UDC77','E51B','smiles_09_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (99,'U+1F46E','\\UF0 \\U9F \\U91 \\UAE','\\UD83D \\UDC6E','E152','smiles_09_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (100,'U+1F47C','\\UF0 \\U9F \\U91 \\UBC','\\UD83D \\UDC7C','E04E','smiles_10_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (101,'U+1F478','\\UF0 \\U9F \\U91 \\UB8','\\UD83D \\UDC78','E51C','smiles_10_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (102,'U+1F482','\\UF0 \\U9F \\U92 \\U82','\\UD83D \\UDC82','E51E','smiles_10_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (103,'U+1F480','\\UF0 \\U9F \\U92 \\U80','\\UD83D \\UDC80','E11C','smiles_10_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (104,'U+1F463','\\UF0 \\U9F \\U91 \\UA3','\\UD83D \\UDC63','E536','smiles_10_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (105,'U+1F48B','\\UF0 \\U9F \\U92 \\U8B','\\UD83D \\UDC8B','E003','smiles_10_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (106,'U+1F444','\\UF0 \\U9F \\U91 \\U84','\\UD83D \\UDC44','E41C','smiles_10_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (107,'U+1F442','\\UF0 \\U9F \\U91 \\U82','\\UD83D \\UDC42','E41B','smiles_10_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (108,'U+1F440','\\UF0 \\U9F \\U91 \\U80','\\UD83D \\UDC40','E419','smiles_10_09.png');");
            // Id 109, smiles_10_10.png, is the last entry with the smiles prefix. Offset 108 gives
            // row 108 / 11 + 1 = 10 and column 108 % 11 + 1 = 10. The tenth row therefore holds
            // only ten entries before the ids move on to a new prefix.
            sb.Append("INSERT INTO ios_emoji VALUES (109,'U+1F443','\\UF0 \\U9F \\U91 \\U83','\\UD83D \\UDC43','E41A','smiles_10_10.png');");
            // A new prefix restarts row and column at 01_01 while the ids keep counting. Positions
            // come from the id minus the prefix's first id. The bells prefix starts at id 110, so
            // id 121, at offset 11, lands on bells_02_01.png.
            sb.Append("INSERT INTO ios_emoji VALUES (110,'U+1F38D','\\UF0 \\U9F \\U8E \\U8D','\\UD83C \\UDF8D','E436','bells_01_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (111,'U+1F49D','\\UF0 \\U9F \\U92 \\U9D','\\UD83D \\UDC9D','E437','bells_01_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (112,'U+1F38E','\\UF0 \\U9F \\U8E \\U8E','\\UD83C \\UDF8E','E438','bells_01_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (113,'U+1F392','\\UF0 \\U9F \\U8E \\U92','\\UD83C \\UDF92','E43A','bells_01_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (114,'U+1F393','\\UF0 \\U9F \\U8E \\U93','\\UD83C \\UDF93','E439','bells_01_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (115,'U+1F38F','\\UF0 \\U9F \\U8E \\U8F','\\UD83C \\UDF8F','E43B','bells_01_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (116,'U+1F386','\\UF0 \\U9F \\U8E \\U86','\\UD83C \\UDF86','E117','bells_01_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (117,'U+1F387','\\UF0 \\U9F \\U8E \\U87','\\UD83C \\UDF87','E440','bells_01_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (118,'U+1F390','\\UF0 \\U9F \\U8E \\U90','\\UD83C \\UDF90','E442','bells_01_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (119,'U+1F391','\\UF0 \\U9F \\U8E \\U91','\\UD83C \\UDF91','E446','bells_01_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (120,'U+1F383','\\UF0 \\U9F \\U8E \\U83','\\UD83C \\UDF83','E445','bells_01_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (121,'U+1F47B','\\UF0 \\U9F \\U91 \\UBB','\\UD83D \\UDC7B','E11B','bells_02_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (122,'U+1F385','\\UF0 \\U9F \\U8E \\U85','\\UD83C \\UDF85','E448','bells_02_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (123,'U+1F384','\\UF0 \\U9F \\U8E \\U84','\\UD83C \\UDF84','E033','bells_02_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (124,'U+1F381','\\UF0 \\U9F \\U8E \\U81','\\UD83C \\UDF81','E112','bells_02_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (125,'U+1F514','\\UF0 \\U9F \\U94 \\U94','\\UD83D \\UDD14','E325','bells_02_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (126,'U+1F389','\\UF0 \\U9F \\U8E \\U89','\\UD83C \\UDF89','E312','bells_02_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (127,'U+1F388','\\UF0 \\U9F \\U8E \\U88','\\UD83C \\UDF88','E310','bells_02_07.png');");
            // Adjacent code points can differ in more than the last byte when the low six bits
            // wrap. U+1F4BF ends in 92 BF, and the next value, U+1F4C0 in the following row, ends
            // in 93 80. The carry moves into the third token.
            sb.Append("INSERT INTO ios_emoji VALUES (128,'U+1F4BF','\\UF0 \\U9F \\U92 \\UBF','\\UD83D \\UDCBF','E126','bells_02_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (129,'U+1F4C0','\\UF0 \\U9F \\U93 \\U80','\\UD83D \\UDCC0','E127','bells_02_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (130,'U+1F4F7','\\UF0 \\U9F \\U93 \\UB7','\\UD83D \\UDCF7','E008','bells_02_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (131,'U+1F3A5','\\UF0 \\U9F \\U8E \\UA5','\\UD83C \\UDFA5','E03D','bells_02_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (132,'U+1F4BB','\\UF0 \\U9F \\U92 \\UBB','\\UD83D \\UDCBB','E00C','bells_03_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (133,'U+1F4FA','\\UF0 \\U9F \\U93 \\UBA','\\UD83D \\UDCFA','E12A','bells_03_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (134,'U+1F4F1','\\UF0 \\U9F \\U93 \\UB1','\\UD83D \\UDCF1','E00A','bells_03_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (135,'U+1F4E0','\\UF0 \\U9F \\U93 \\UA0','\\UD83D \\UDCE0','E00B','bells_03_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (136,'U+260E','\\UE2 \\U98 \\U8E','\\U260E','E009','bells_03_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (137,'U+1F4BD','\\UF0 \\U9F \\U92 \\UBD','\\UD83D \\UDCBD','E316','bells_03_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (138,'U+1F4FC','\\UF0 \\U9F \\U93 \\UBC','\\UD83D \\UDCFC','E129','bells_03_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (139,'U+1F50A','\\UF0 \\U9F \\U94 \\U8A','\\UD83D \\UDD0A','E141','bells_03_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (140,'U+1F4E2','\\UF0 \\U9F \\U93 \\UA2','\\UD83D \\UDCE2','E142','bells_03_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (141,'U+1F4E3','\\UF0 \\U9F \\U93 \\UA3','\\UD83D \\UDCE3','E317','bells_03_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (142,'U+1F4FB','\\UF0 \\U9F \\U93 \\UBB','\\UD83D \\UDCFB','E128','bells_03_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (143,'U+1F4E1','\\UF0 \\U9F \\U93 \\UA1','\\UD83D \\UDCE1','E14B','bells_04_01.png');");
            // U+27BF is below U+10000, so it keeps a single unit token and three byte tokens. E0
            // plus 0x2 gives E2. Then (0x27BF >> 6) & 0x3F is 0x1E, giving 9E, and 0x27BF & 0x3F
            // is 0x3F, giving BF.
            sb.Append("INSERT INTO ios_emoji VALUES (144,'U+27BF','\\UE2 \\U9E \\UBF','\\U27BF','E211','bells_04_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (145,'U+1F50D','\\UF0 \\U9F \\U94 \\U8D','\\UD83D \\UDD0D','E114','bells_04_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (146,'U+1F513','\\UF0 \\U9F \\U94 \\U93','\\UD83D \\UDD13','E145','bells_04_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (147,'U+1F512','\\UF0 \\U9F \\U94 \\U92','\\UD83D \\UDD12','E144','bells_04_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (148,'U+1F511','\\UF0 \\U9F \\U94 \\U91','\\UD83D \\UDD11','E03F','bells_04_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (149,'U+2702','\\UE2 \\U9C \\U82','\\U2702','E313','bells_04_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (150,'U+1F528','\\UF0 \\U9F \\U94 \\UA8','\\UD83D \\UDD28','E116','bells_04_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (151,'U+1F4A1','\\UF0 \\U9F \\U92 \\UA1','\\UD83D \\UDCA1','E10F','bells_04_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (152,'U+1F4F2','\\UF0 \\U9F \\U93 \\UB2','\\UD83D \\UDCF2','E104','bells_04_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (153,'U+1F4E9','\\UF0 \\U9F \\U93 \\UA9','\\UD83D \\UDCE9','E103','bells_04_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (154,'U+1F4EB','\\UF0 \\U9F \\U93 \\UAB','\\UD83D \\UDCEB','E101','bells_05_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (155,'U+1F4EE','\\UF0 \\U9F \\U93 \\UAE','\\UD83D \\UDCEE','E102','bells_05_02.png');");
            // For U+1F6C0, (0x1F6C0 >> 6) & 0x3F is 0x1B, so the third byte is 9B. The low six
            // bits are zero, so the last byte is plain 80. Its low ten bits 0x2C0 give the trail
            // unit DEC0.
            sb.Append("INSERT INTO ios_emoji VALUES (156,'U+1F6C0','\\UF0 \\U9F \\U9B \\U80','\\UD83D \\UDEC0','E13F','bells_05_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (157,'U+1F6BD','\\UF0 \\U9F \\U9A \\UBD','\\UD83D \\UDEBD','E140','bells_05_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (158,'U+1F4BA','\\UF0 \\U9F \\U92 \\UBA','\\UD83D \\UDCBA','E11F','bells_05_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (159,'U+1F4B0','\\UF0 \\U9F \\U92 \\UB0','\\UD83D \\UDCB0','E12F','bells_05_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (160,'U+1F531','\\UF0 \\U9F \\U94 \\UB1','\\UD83D \\UDD31','E031','bells_05_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (161,'U+1F6AC','\\UF0 \\U9F \\U9A \\UAC','\\UD83D \\UDEAC','E30E','bells_05_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (162,'U+1F4A3','\\UF0 \\U9F \\U92 \\UA3','\\UD83D \\UDCA3','E311','bells_05_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (163,'U+1F52B','\\UF0 \\U9F \\U94 \\UAB','\\UD83D \\UDD2B','E113','bells_05_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (164,'U+1F48A','\\UF0 \\U9F \\U92 \\U8A','\\UD83D \\UDC8A','E30F','bells_05_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (165,'U+1F489','\\UF0 \\U9F \\U92 \\U89','\\UD83D \\UDC89','E13B','bells_06_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (166,'U+1F3C8','\\UF0 \\U9F \\U8F \\U88','\\UD83C \\UDFC8','E42B','bells_06_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (167,'U+1F3C0','\\UF0 \\U9F \\U8F \\U80','\\UD83C \\UDFC0','E42A','bells_06_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (168,'U+26BD','\\UE2 \\U9A \\UBD','\\U26BD','E018','bells_06_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (169,'U+26BE','\\UE2 \\U9A \\UBE','\\U26BE','E016','bells_06_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (170,'U+1F3BE','\\UF0 \\U9F \\U8E \\UBE','\\UD83C \\UDFBE','E015','bells_06_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (171,'U+26F3','\\UE2 \\U9B \\UB3','\\U26F3','E014','bells_06_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (172,'U+1F3B1','\\UF0 \\U9F \\U8E \\UB1','\\UD83C \\UDFB1','E42C','bells_06_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (173,'U+1F3CA','\\UF0 \\U9F \\U8F \\U8A','\\UD83C \\UDFCA','E42D','bells_06_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (174,'U+1F3C4','\\UF0 \\U9F \\U8F \\U84','\\UD83C \\UDFC4','E017','bells_06_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (175,'U+1F3BF','\\UF0 \\U9F \\U8E \\UBF','\\UD83C \\UDFBF','E013','bells_06_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (176,'U+2660','\\UE2 \\U99 \\UA0','\\U2660','E20E','bells_07_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (177,'U+2665','\\UE2 \\U99 \\UA5','\\U2665','E20C','bells_07_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (178,'U+2663','\\UE2 \\U99 \\UA3','\\U2663','E20F','bells_07_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (179,'U+2666','\\UE2 \\U99 \\UA6','\\U2666','E20D','bells_07_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (180,'U+1F3C6','\\UF0 \\U9F \\U8F \\U86','\\UD83C \\UDFC6','E131','bells_07_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (181,'U+1F47E','\\UF0 \\U9F \\U91 \\UBE','\\UD83D \\UDC7E','E12B','bells_07_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (182,'U+1F3AF','\\UF0 \\U9F \\U8E \\UAF','\\UD83C \\UDFAF','E130','bells_07_07.png');");
            // A zero in the middle six bits still yields a continuation byte rather than being
            // dropped. U+1F004 gives F0 9F 80 84, and every four-byte row keeps exactly four
            // tokens. Its surrogate pair is D83C DC04, since 0xF004 >> 10 is 0x3C and the low ten
            // bits are 0x004.
            sb.Append("INSERT INTO ios_emoji VALUES (183,'U+1F004','\\UF0 \\U9F \\U80 \\U84','\\UD83C \\UDC04','E12D','bells_07_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (184,'U+1F3AC','\\UF0 \\U9F \\U8E \\UAC','\\UD83C \\UDFAC','E324','bells_07_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (185,'U+1F4DD','\\UF0 \\U9F \\U93 \\U9D','\\UD83D \\UDCDD','E301','bells_07_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (186,'U+1F4D6','\\UF0 \\U9F \\U93 \\U96','\\UD83D \\UDCD6','E148','bells_07_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (187,'U+1F3A8','\\UF0 \\U9F \\U8E \\UA8','\\UD83C \\UDFA8','E502','bells_08_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (188,'U+1F3A4','\\UF0 \\U9F \\U8E \\UA4','\\UD83C \\UDFA4','E03C','bells_08_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (189,'U+1F3A7','\\UF0 \\U9F \\U8E \\UA7','\\UD83C \\UDFA7','E30A','bells_08_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (190,'U+1F3BA','\\UF0 \\U9F \\U8E \\UBA','\\UD83C \\UDFBA','E042','bells_08_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (191,'U+1F3B7','\\UF0 \\U9F \\U8E \\UB7','\\UD83C \\UDFB7','E040','bells_08_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (192,'U+1F3B8','\\UF0 \\U9F \\U8E \\UB8','\\UD83C \\UDFB8','E041','bells_08_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (193,'U+303D','\\UE3 \\U80 \\UBD','\\U303D','E12C','bells_08_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (194,'U+1F45F','\\UF0 \\U9F \\U91 \\U9F','\\UD83D \\UDC5F','E007','bells_08_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (195,'U+1F461','\\UF0 \\U9F \\U91 \\UA1','\\UD83D \\UDC61','E31A','bells_08_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (196,'U+1F460','\\UF0 \\U9F \\U91 \\UA0','\\UD83D \\UDC60','E13E','bells_08_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (197,'U+1F462','\\UF0 \\U9F \\U91 \\UA2','\\UD83D \\UDC62','E31B','bells_08_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (198,'U+1F455','\\UF0 \\U9F \\U91 \\U95','\\UD83D \\UDC55','E006','bells_09_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (199,'U+1F454','\\UF0 \\U9F \\U91 \\U94','\\UD83D \\UDC54','E302','bells_09_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (200,'U+1F457','\\UF0 \\U9F \\U91 \\U97','\\UD83D \\UDC57','E319','bells_09_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (201,'U+1F458','\\UF0 \\U9F \\U91 \\U98','\\UD83D \\UDC58','E321','bells_09_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (202,'U+1F459','\\UF0 \\U9F \\U91 \\U99','\\UD83D \\UDC59','E322','bells_09_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (203,'U+1F380','\\UF0 \\U9F \\U8E \\U80','\\UD83C \\UDF80','E314','bells_09_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (204,'U+1F3A9','\\UF0 \\U9F \\U8E \\UA9','\\UD83C \\UDFA9','E503','bells_09_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (205,'U+1F451','\\UF0 \\U9F \\U91 \\U91','\\UD83D \\UDC51','E10E','bells_09_08.png');");
            // The bells prefix ends here at id 244, bells_13_03.png. Offset 134 gives row 134 / 11
            // + 1 = 13 and column 134 % 11 + 1 = 3, for 135 entries under this prefix.
            sb.Append("INSERT INTO ios_emoji VALUES (206,'U+1F452','\\UF0 \\U9F \\U91 \\U92','\\UD83D \\UDC52','E318','bells_09_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (207,'U+1F302','\\UF0 \\U9F \\U8C \\U82','\\UD83C \\UDF02','E43C','bells_09_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (208,'U+1F4BC','\\UF0 \\U9F \\U92 \\UBC','\\UD83D \\UDCBC','E11E','bells_09_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (209,'U+1F45C','\\UF0 \\U9F \\U91 \\U9C','\\UD83D \\UDC5C','E323','bells_10_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (210,'U+1F484','\\UF0 \\U9F \\U92 \\U84','\\UD83D \\UDC84','E31C','bells_10_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (211,'U+1F48D','\\UF0 \\U9F \\U92 \\U8D','\\UD83D \\UDC8D','E034','bells_10_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (212,'U+1F48E','\\UF0 \\U9F \\U92 \\U8E','\\UD83D \\UDC8E','E035','bells_10_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (213,'U+2615','\\UE2 \\U98 \\U95','\\U2615','E045','bells_10_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (214,'U+1F375','\\UF0 \\U9F \\U8D \\UB5','\\UD83C \\UDF75','E338','bells_10_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (215,'U+1F37A','\\UF0 \\U9F \\U8D \\UBA','\\UD83C \\UDF7A','E047','bells_10_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (216,'U+1F37B','\\UF0 \\U9F \\U8D \\UBB','\\UD83C \\UDF7B','E30C','bells_10_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (217,'U+1F378','\\UF0 \\U9F \\U8D \\UB8','\\UD83C \\UDF78','E044','bells_10_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (218,'U+1F376','\\UF0 \\U9F \\U8D \\UB6','\\UD83C \\UDF76','E30B','bells_10_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (219,'U+1F374','\\UF0 \\U9F \\U8D \\UB4','\\UD83C \\UDF74','E043','bells_10_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (220,'U+1F354','\\UF0 \\U9F \\U8D \\U94','\\UD83C \\UDF54','E120','bells_11_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (221,'U+1F35F','\\UF0 \\U9F \\U8D \\U9F','\\UD83C \\UDF5F','E33B','bells_11_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (222,'U+1F35D','\\UF0 \\U9F \\U8D \\U9D','\\UD83C \\UDF5D','E33F','bells_11_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (223,'U+1F35B','\\UF0 \\U9F \\U8D \\U9B','\\UD83C \\UDF5B','E341','bells_11_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (224,'U+1F371','\\UF0 \\U9F \\U8D \\UB1','\\UD83C \\UDF71','E34C','bells_11_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (225,'U+1F363','\\UF0 \\U9F \\U8D \\UA3','\\UD83C \\UDF63','E344','bells_11_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (226,'U+1F359','\\UF0 \\U9F \\U8D \\U99','\\UD83C \\UDF59','E342','bells_11_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (227,'U+1F358','\\UF0 \\U9F \\U8D \\U98','\\UD83C \\UDF58','E33D','bells_11_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (228,'U+1F35A','\\UF0 \\U9F \\U8D \\U9A','\\UD83C \\UDF5A','E33E','bells_11_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (229,'U+1F35C','\\UF0 \\U9F \\U8D \\U9C','\\UD83C \\UDF5C','E340','bells_11_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (230,'U+1F372','\\UF0 \\U9F \\U8D \\UB2','\\UD83C \\UDF72','E34D','bells_11_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (231,'U+1F35E','\\UF0 \\U9F \\U8D \\U9E','\\UD83C \\UDF5E','E339','bells_12_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (232,'U+1F373','\\UF0 \\U9F \\U8D \\UB3','\\UD83C \\UDF73','E147','bells_12_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (233,'U+1F362','\\UF0 \\U9F \\U8D \\UA2','\\UD83C \\UDF62','E343','bells_12_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (234,'U+1F361','\\UF0 \\U9F \\U8D \\UA1','\\UD83C \\UDF61','E33C','bells_12_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (235,'U+1F366','\\UF0 \\U9F \\U8D \\UA6','\\UD83C \\UDF66','E33A','bells_12_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (236,'U+1F367','\\UF0 \\U9F \\U8D \\UA7','\\UD83C \\UDF67','E43F','bells_12_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (237,'U+1F382','\\UF0 \\U9F \\U8E \\U82','\\UD83C \\UDF82','E34B','bells_12_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (238,'U+1F370','\\UF0 \\U9F \\U8D \\UB0','\\UD83C \\UDF70','E046','bells_12_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (239,'U+1F34E','\\UF0 \\U9F \\U8D \\U8E','\\UD83C \\UDF4E','E345','bells_12_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (240,'U+1F34A','\\UF0 \\U9F \\U8D \\U8A','\\UD83C \\UDF4A','E346','bells_12_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (241,'U+1F349','\\UF0 \\U9F \\U8D \\U89','\\UD83C \\UDF49','E348','bells_12_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (242,'U+1F353','\\UF0 \\U9F \\U8D \\U93','\\UD83C \\UDF53','E347','bells_13_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (243,'U+1F346','\\UF0 \\U9F \\U8D \\U86','\\UD83C \\UDF46','E34A','bells_13_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (244,'U+1F345','\\UF0 \\U9F \\U8D \\U85','\\UD83C \\UDF45','E349','bells_13_03.png');");
            // The flowers prefix starts at id 245 with flowers_01_01.png. Later rows in this block
            // are worked out from offset id - 245 by the same eleven-per-row rule.
            sb.Append("INSERT INTO ios_emoji VALUES (245,'U+2600','\\UE2 \\U98 \\U80','\\U2600','E04A','flowers_01_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (246,'U+2614','\\UE2 \\U98 \\U94','\\U2614','E04B','flowers_01_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (247,'U+2601','\\UE2 \\U98 \\U81','\\U2601','E049','flowers_01_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (248,'U+26C4','\\UE2 \\U9B \\U84','\\U26C4','E048','flowers_01_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (249,'U+1F319','\\UF0 \\U9F \\U8C \\U99','\\UD83C \\UDF19','E04C','flowers_01_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (250,'U+26A1','\\UE2 \\U9A \\UA1','\\U26A1','E13D','flowers_01_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (251,'U+1F300','\\UF0 \\U9F \\U8C \\U80','\\UD83C \\UDF00','E443','flowers_01_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (252,'U+1F30A','\\UF0 \\U9F \\U8C \\U8A','\\UD83C \\UDF0A','E43E','flowers_01_08.png');");
            // Code points from U+1F400 to U+1F43F share third byte 90, because (code >> 6) & 0x3F
            // is 0x10 across that span. They also share lead unit D83D. Here U+1F431 ends in B1,
            // which is 0x80 plus 0x31, and its trail unit is DC31.
            sb.Append("INSERT INTO ios_emoji VALUES (253,'U+1F431','\\UF0 \\U9F \\U90 \\UB1','\\UD83D \\UDC31','E04F','flowers_01_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (254,'U+1F436','\\UF0 \\U9F \\U90 \\UB6','\\UD83D \\UDC36','E052','flowers_01_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (255,'U+1F42D','\\UF0 \\U9F \\U90 \\UAD','\\UD83D \\UDC2D','E053','flowers_01_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (256,'U+1F439','\\UF0 \\U9F \\U90 \\UB9','\\UD83D \\UDC39','E524','flowers_02_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (257,'U+1F430','\\UF0 \\U9F \\U90 \\UB0','\\UD83D \\UDC30','E52C','flowers_02_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (258,'U+1F43A','\\UF0 \\U9F \\U90 \\UBA','\\UD83D \\UDC3A','E52A','flowers_02_03.png');");
            // The flowers prefix ends at id 297 on flowers_05_09.png. Offset 52 gives row 5 and
            // column 9, for 53 entries.
            sb.Append("INSERT INTO ios_emoji VALUES (259,'U+1F438','\\UF0 \\U9F \\U90 \\UB8','\\UD83D \\UDC38','E531','flowers_02_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (260,'U+1F42F','\\UF0 \\U9F \\U90 \\UAF','\\UD83D \\UDC2F','E050','flowers_02_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (261,'U+1F428','\\UF0 \\U9F \\U90 \\UA8','\\UD83D \\UDC28','E527','flowers_02_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (262,'U+1F43B','\\UF0 \\U9F \\U90 \\UBB','\\UD83D \\UDC3B','E051','flowers_02_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (263,'U+1F437','\\UF0 \\U9F \\U90 \\UB7','\\UD83D \\UDC37','E10B','flowers_02_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (264,'U+1F42E','\\UF0 \\U9F \\U90 \\UAE','\\UD83D \\UDC2E','E52B','flowers_02_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (265,'U+1F417','\\UF0 \\U9F \\U90 \\U97','\\UD83D \\UDC17','E52F','flowers_02_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (266,'U+1F435','\\UF0 \\U9F \\U90 \\UB5','\\UD83D \\UDC35','E109','flowers_02_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (267,'U+1F412','\\UF0 \\U9F \\U90 \\U92','\\UD83D \\UDC12','E528','flowers_03_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (268,'U+1F434','\\UF0 \\U9F \\U90 \\UB4','\\UD83D \\UDC34','E01A','flowers_03_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (269,'U+1F40E','\\UF0 \\U9F \\U90 \\U8E','\\UD83D \\UDC0E','E134','flowers_03_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (270,'U+1F42B','\\UF0 \\U9F \\U90 \\UAB','\\UD83D \\UDC2B','E530','flowers_03_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (271,'U+1F411','\\UF0 \\U9F \\U90 \\U91','\\UD83D \\UDC11','E529','flowers_03_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (272,'U+1F418','\\UF0 \\U9F \\U90 \\U98','\\UD83D \\UDC18','E526','flowers_03_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (273,'U+1F40D','\\UF0 \\U9F \\U90 \\U8D','\\UD83D \\UDC0D','E52D','flowers_03_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (274,'U+1F426','\\UF0 \\U9F \\U90 \\UA6','\\UD83D \\UDC26','E521','flowers_03_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (275,'U+1F424','\\UF0 \\U9F \\U90 \\UA4','\\UD83D \\UDC24','E523','flowers_03_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (276,'U+1F414','\\UF0 \\U9F \\U90 \\U94','\\UD83D \\UDC14','E52E','flowers_03_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (277,'U+1F427','\\UF0 \\U9F \\U90 \\UA7','\\UD83D \\UDC27','E055','flowers_03_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (278,'U+1F41B','\\UF0 \\U9F \\U90 \\U9B','\\UD83D \\UDC1B','E525','flowers_04_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (279,'U+1F419','\\UF0 \\U9F \\U90 \\U99','\\UD83D \\UDC19','E10A','flowers_04_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (280,'U+1F420','\\UF0 \\U9F \\U90 \\UA0','\\UD83D \\UDC20','E522','flowers_04_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (281,'U+1F41F','\\UF0 \\U9F \\U90 \\U9F','\\UD83D \\UDC1F','E019','flowers_04_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (282,'U+1F433','\\UF0 \\U9F \\U90 \\UB3','\\UD83D \\UDC33','E054','flowers_04_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (283,'U+1F42C','\\UF0 \\U9F \\U90 \\UAC','\\UD83D \\UDC2C','E520','flowers_04_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (284,'U+1F490','\\UF0 \\U9F \\U92 \\U90','\\UD83D \\UDC90','E306','flowers_04_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (285,'U+1F338','\\UF0 \\U9F \\U8C \\UB8','\\UD83C \\UDF38','E030','flowers_04_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (286,'U+1F337','\\UF0 \\U9F \\U8C \\UB7','\\UD83C \\UDF37','E304','flowers_04_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (287,'U+1F340','\\UF0 \\U9F \\U8D \\U80','\\UD83C \\UDF40','E110','flowers_04_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (288,'U+1F339','\\UF0 \\U9F \\U8C \\UB9','\\UD83C \\UDF39','E032','flowers_04_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (289,'U+1F33B','\\UF0 \\U9F \\U8C \\UBB','\\UD83C \\UDF3B','E305','flowers_05_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (290,'U+1F33A','\\UF0 \\U9F \\U8C \\UBA','\\UD83C \\UDF3A','E303','flowers_05_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (291,'U+1F341','\\UF0 \\U9F \\U8D \\U81','\\UD83C \\UDF41','E118','flowers_05_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (292,'U+1F343','\\UF0 \\U9F \\U8D \\U83','\\UD83C \\UDF43','E447','flowers_05_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (293,'U+1F342','\\UF0 \\U9F \\U8D \\U82','\\UD83C \\UDF42','E119','flowers_05_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (294,'U+1F334','\\UF0 \\U9F \\U8C \\UB4','\\UD83C \\UDF34','E307','flowers_05_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (295,'U+1F335','\\UF0 \\U9F \\U8C \\UB5','\\UD83C \\UDF35','E308','flowers_05_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (296,'U+1F33E','\\UF0 \\U9F \\U8C \\UBE','\\UD83C \\UDF3E','E444','flowers_05_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (297,'U+1F41A','\\UF0 \\U9F \\U90 \\U9A','\\UD83D \\UDC1A','E441','flowers_05_09.png');");
            // From here to id 308, the label holds two code points separated by a space. The byte
            // and unit columns list the first code point's encoding followed by the second's. The
            // first code point is below U+0080, so it is one byte token (31) and one unit (0031).
            // U+20E3 adds E2 83 A3 and the unit 20E3.
            sb.Append("INSERT INTO ios_emoji VALUES (298,'U+0031 U+20E3','\\U31 \\UE2 \\U83 \\UA3','\\U0031 \\U20E3','E21C','numbers_01_01.png');");
            // Splitting these columns on single spaces gives one piece per code point in the
            // label, one per byte and one per unit. The counts therefore differ between columns: 2
            // label pieces, 4 byte tokens and 2 unit tokens for this row. Code reading the table
            // must not assume equal counts across columns.
            sb.Append("INSERT INTO ios_emoji VALUES (299,'U+0032 U+20E3','\\U32 \\UE2 \\U83 \\UA3','\\U0032 \\U20E3','E21D','numbers_01_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (300,'U+0033 U+20E3','\\U33 \\UE2 \\U83 \\UA3','\\U0033 \\U20E3','E21E','numbers_01_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (301,'U+0034 U+20E3','\\U34 \\UE2 \\U83 \\UA3','\\U0034 \\U20E3','E21F','numbers_01_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (302,'U+0035 U+20E3','\\U35 \\UE2 \\U83 \\UA3','\\U0035 \\U20E3','E220','numbers_01_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (303,'U+0036 U+20E3','\\U36 \\UE2 \\U83 \\UA3','\\U0036 \\U20E3','E221','numbers_01_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (304,'U+0037 U+20E3','\\U37 \\UE2 \\U83 \\UA3','\\U0037 \\U20E3','E222','numbers_01_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (305,'U+0038 U+20E3','\\U38 \\UE2 \\U83 \\UA3','\\U0038 \\U20E3','E223','numbers_01_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (306,'U+0039 U+20E3','\\U39 \\UE2 \\U83 \\UA3','\\U0039 \\U20E3','E224','numbers_01_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (307,'U+0030 U+20E3','\\U30 \\UE2 \\U83 \\UA3','\\U0030 \\U20E3','E225','numbers_01_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (308,'U+0023 U+20E3','\\U23 \\UE2 \\U83 \\UA3','\\U0023 \\U20E3','E210','numbers_01_11.png');");
            // Single-code-point labels resume at id 309 after the two-part block. The unit column
            // again repeats the label's hex for these three-byte rows. U+2B06 gives E2 AC 86,
            // since (0x2B06 >> 6) & 0x3F is 0x2C.
            sb.Append("INSERT INTO ios_emoji VALUES (309,'U+2B06','\\UE2 \\UAC \\U86','\\U2B06','E232','numbers_02_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (310,'U+2B07','\\UE2 \\UAC \\U87','\\U2B07','E233','numbers_02_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (311,'U+2B05','\\UE2 \\UAC \\U85','\\U2B05','E235','numbers_02_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (312,'U+27A1','\\UE2 \\U9E \\UA1','\\U27A1','E234','numbers_02_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (313,'U+2197','\\UE2 \\U86 \\U97','\\U2197','E236','numbers_02_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (314,'U+2196','\\UE2 \\U86 \\U96','\\U2196','E237','numbers_02_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (315,'U+2198','\\UE2 \\U86 \\U98','\\U2198','E238','numbers_02_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (316,'U+2199','\\UE2 \\U86 \\U99','\\U2199','E239','numbers_02_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (317,'U+25C0','\\UE2 \\U97 \\U80','\\U25C0','E23B','numbers_02_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (318,'U+25B6','\\UE2 \\U96 \\UB6','\\U25B6','E23A','numbers_02_10.png');");
            // U+23EA still leads with E2, because the top four of its sixteen bits are 0x2. The
            // next byte is 0x80 plus (0x23EA >> 6) & 0x3F = 0x0F, which is 8F. The last is 0x80
            // plus 0x2A, which is AA.
            sb.Append("INSERT INTO ios_emoji VALUES (319,'U+23EA','\\UE2 \\U8F \\UAA','\\U23EA','E23D','numbers_02_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (320,'U+23E9','\\UE2 \\U8F \\UA9','\\U23E9','E23C','numbers_03_01.png');");
            // Labels in the U+1F1xx range use lead unit D83C. The trail unit is 0xDC00 plus the
            // low ten bits 0x197, giving DD97. The UTF-8 third byte is 0x80 plus 0x06, giving 86.
            sb.Append("INSERT INTO ios_emoji VALUES (321,'U+1F197','\\UF0 \\U9F \\U86 \\U97','\\UD83C \\UDD97','E24D','numbers_03_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (322,'U+1F195','\\UF0 \\U9F \\U86 \\U95','\\UD83C \\UDD95','E212','numbers_03_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (323,'U+1F51D','\\UF0 \\U9F \\U94 \\U9D','\\UD83D \\UDD1D','E24C','numbers_03_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (324,'U+1F199','\\UF0 \\U9F \\U86 \\U99','\\UD83C \\UDD99','E213','numbers_03_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (325,'U+1F192','\\UF0 \\U9F \\U86 \\U92','\\UD83C \\UDD92','E214','numbers_03_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (326,'U+1F3A6','\\UF0 \\U9F \\U8E \\UA6','\\UD83C \\UDFA6','E507','numbers_03_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (327,'U+1F201','\\UF0 \\U9F \\U88 \\U81','\\UD83C \\UDE01','E203','numbers_03_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (328,'U+1F4F6','\\UF0 \\U9F \\U93 \\UB6','\\UD83D \\UDCF6','E20B','numbers_03_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (329,'U+1F235','\\UF0 \\U9F \\U88 \\UB5','\\UD83C \\UDE35','E22A','numbers_03_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (330,'U+1F233','\\UF0 \\U9F \\U88 \\UB3','\\UD83C \\UDE33','E22B','numbers_03_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (331,'U+1F250','\\UF0 \\U9F \\U89 \\U90','\\UD83C \\UDE50','E226','numbers_04_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (332,'U+1F239','\\UF0 \\U9F \\U88 \\UB9','\\UD83C \\UDE39','E227','numbers_04_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (333,'U+1F22F','\\UF0 \\U9F \\U88 \\UAF','\\UD83C \\UDE2F','E22C','numbers_04_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (334,'U+1F23A','\\UF0 \\U9F \\U88 \\UBA','\\UD83C \\UDE3A','E22D','numbers_04_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (335,'U+1F236','\\UF0 \\U9F \\U88 \\UB6','\\UD83C \\UDE36','E215','numbers_04_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (336,'U+1F21A','\\UF0 \\U9F \\U88 \\U9A','\\UD83C \\UDE1A','E216','numbers_04_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (337,'U+1F237','\\UF0 \\U9F \\U88 \\UB7','\\UD83C \\UDE37','E217','numbers_04_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (338,'U+1F238','\\UF0 \\U9F \\U88 \\UB8','\\UD83C \\UDE38','E218','numbers_04_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (339,'U+1F202','\\UF0 \\U9F \\U88 \\U82','\\UD83C \\UDE02','E228','numbers_04_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (340,'U+1F6BB','\\UF0 \\U9F \\U9A \\UBB','\\UD83D \\UDEBB','E151','numbers_04_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (341,'U+1F6B9','\\UF0 \\U9F \\U9A \\UB9','\\UD83D \\UDEB9','E138','numbers_04_11.png');");
            // Several labels from id 342 to id 352 use lower-case hex, while the rest use upper
            // case. Under SQLite's default binary comparison, an equality lookup on the label
            // column only matches if the searched text uses the same case as the stored row.
            sb.Append("INSERT INTO ios_emoji VALUES (342,'U+1f6ba','\\UF0 \\U9F \\U9A \\UBA','\\UD83D \\UDEBA','E139','numbers_05_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (343,'U+1f6bc','\\UF0 \\U9F \\U9A \\UBC','\\UD83D \\UDEBC','E13A','numbers_05_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (344,'U+1f6ad','\\UF0 \\U9F \\U9A \\UAD','\\UD83D \\UDEAD','E208','numbers_05_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (345,'U+1f17f','\\UF0 \\U9F \\U85 \\UBF','\\UD83C \\UDD7F','E14F','numbers_05_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (346,'U+267F','\\UE2 \\U99 \\UBF','\\U267F','E20A','numbers_05_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (347,'U+1f687','\\UF0 \\U9F \\U9A \\U87','\\UD83D \\UDE87','E434','numbers_05_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (348,'U+1f6be','\\UF0 \\U9F \\U9A \\UBE','\\UD83D \\UDEBE','E309','numbers_05_07.png');");
            // Code points from U+3000 to U+3FFF lead with E3, because E0 plus the top four bits
            // 0x3 is E3. U+3299 continues with 8A, from (0x3299 >> 6) & 0x3F = 0x0A, and ends with
            // 99, from 0x80 plus 0x19.
            sb.Append("INSERT INTO ios_emoji VALUES (349,'U+3299','\\UE3 \\U8A \\U99','\\U3299','E315','numbers_05_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (350,'U+3297','\\UE3 \\U8A \\U97','\\U3297','E30D','numbers_05_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (351,'U+1f51e','\\UF0 \\U9F \\U94 \\U9E','\\UD83D \\UDD1E','E207','numbers_05_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (352,'U+1f194','\\UF0 \\U9F \\U86 \\U94','\\UD83C \\UDD94','E229','numbers_05_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (353,'U+2733','\\UE2 \\U9C \\UB3','\\U2733','E206','numbers_06_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (354,'U+2734','\\UE2 \\U9C \\UB4','\\U2734','E205','numbers_06_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (355,'U+1F49F','\\UF0 \\U9F \\U92 \\U9F','\\UD83D \\UDC9F','E204','numbers_06_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (356,'U+1F19A','\\UF0 \\U9F \\U86 \\U9A','\\UD83C \\UDD9A','E12E','numbers_06_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (357,'U+1F4F3','\\UF0 \\U9F \\U93 \\UB3','\\UD83D \\UDCF3','E250','numbers_06_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (358,'U+1F4F4','\\UF0 \\U9F \\U93 \\UB4','\\UD83D \\UDCF4','E251','numbers_06_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (359,'U+1F4B9','\\UF0 \\U9F \\U92 \\UB9','\\UD83D \\UDCB9','E14A','numbers_06_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (360,'U+1F4B1','\\UF0 \\U9F \\U92 \\UB1','\\UD83D \\UDCB1','E149','numbers_06_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (361,'U+2648','\\UE2 \\U99 \\U88','\\U2648','E23F','numbers_06_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (362,'U+2649','\\UE2 \\U99 \\U89','\\U2649','E240','numbers_06_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (363,'U+264A','\\UE2 \\U99 \\U8A','\\U264A','E241','numbers_06_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (364,'U+264B','\\UE2 \\U99 \\U8B','\\U264B','E242','numbers_07_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (365,'U+264C','\\UE2 \\U99 \\U8C','\\U264C','E243','numbers_07_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (366,'U+264D','\\UE2 \\U99 \\U8D','\\U264D','E244','numbers_07_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (367,'U+264E','\\UE2 \\U99 \\U8E','\\U264E','E245','numbers_07_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (368,'U+264F','\\UE2 \\U99 \\U8F','\\U264F','E246','numbers_07_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (369,'U+2650','\\UE2 \\U99 \\U90','\\U2650','E247','numbers_07_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (370,'U+2651','\\UE2 \\U99 \\U91','\\U2651','E248','numbers_07_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (371,'U+2652','\\UE2 \\U99 \\U92','\\U2652','E249','numbers_07_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (372,'U+2653','\\UE2 \\U99 \\U93','\\U2653','E24A','numbers_07_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (373,'U+26CE','\\UE2 \\U9B \\U8E','\\U26CE','E24B','numbers_07_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (374,'U+1F52F','\\UF0 \\U9F \\U94 \\UAF','\\UD83D \\UDD2F','E23E','numbers_07_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (375,'U+1F170','\\UF0 \\U9F \\U85 \\UB0','\\UD83C \\UDD70','E532','numbers_08_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (376,'U+1F171','\\UF0 \\U9F \\U85 \\UB1','\\UD83C \\UDD71','E533','numbers_08_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (377,'U+1F18E','\\UF0 \\U9F \\U86 \\U8E','\\UD83C \\UDD8E','E534','numbers_08_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (378,'U+1F17E','\\UF0 \\U9F \\U85 \\UBE','\\UD83C \\UDD7E','E535','numbers_08_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (379,'U+1F532','\\UF0 \\U9F \\U94 \\UB2','\\UD83D \\UDD32','E21A','numbers_08_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (380,'U+1F534','\\UF0 \\U9F \\U94 \\UB4','\\UD83D \\UDD34','E219','numbers_08_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (381,'U+1F533','\\UF0 \\U9F \\U94 \\UB3','\\UD83D \\UDD33','E21B','numbers_08_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (382,'U+1F55B','\\UF0 \\U9F \\U95 \\U9B','\\UD83D \\UDD5B','E02F','numbers_08_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (383,'U+1F550','\\UF0 \\U9F \\U95 \\U90','\\UD83D \\UDD50','E024','numbers_08_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (384,'U+1F551','\\UF0 \\U9F \\U95 \\U91','\\UD83D \\UDD51','E025','numbers_08_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (385,'U+1F552','\\UF0 \\U9F \\U95 \\U92','\\UD83D \\UDD52','E026','numbers_08_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (386,'U+1F553','\\UF0 \\U9F \\U95 \\U93','\\UD83D \\UDD53','E027','numbers_09_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (387,'U+1F554','\\UF0 \\U9F \\U95 \\U94','\\UD83D \\UDD54','E028','numbers_09_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (388,'U+1F555','\\UF0 \\U9F \\U95 \\U95','\\UD83D \\UDD55','E029','numbers_09_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (389,'U+1F556','\\UF0 \\U9F \\U95 \\U96','\\UD83D \\UDD56','E02A','numbers_09_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (390,'U+1F557','\\UF0 \\U9F \\U95 \\U97','\\UD83D \\UDD57','E02B','numbers_09_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (391,'U+1F558','\\UF0 \\U9F \\U95 \\U98','\\UD83D \\UDD58','E02C','numbers_09_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (392,'U+1F559','\\UF0 \\U9F \\U95 \\U99','\\UD83D \\UDD59','E02D','numbers_09_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (393,'U+1F55A','\\UF0 \\U9F \\U95 \\U9A','\\UD83D \\UDD5A','E02E','numbers_09_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (394,'U+2B55','\\UE2 \\UAD \\U95','\\U2B55','E332','numbers_09_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (395,'U+274C','\\UE2 \\U9D \\U8C','\\U274C','E333','numbers_09_10.png');");
            // U+00A9 is below U+0800, so UTF-8 uses two bytes. C0 plus (0xA9 >> 6 = 2) gives C2,
            // and 0x80 plus (0xA9 & 0x3F = 0x29) gives A9. The unit column pads the single unit to
            // four digits, 00A9. The next row follows the same two-byte pattern.
            sb.Append("INSERT INTO ios_emoji VALUES (396,'U+00A9','\\UC2 \\UA9','\\U00A9','E24E','numbers_09_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (397,'U+00AE','\\UC2 \\UAE','\\U00AE','E24F','numbers_10_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (398,'U+2122','\\UE2 \\U84 \\UA2','\\U2122','E537','numbers_10_02.png');");
            // The numbers prefix ended at id 398 on numbers_10_02.png, since offset 100 gives row
            // 10 and column 2, for 101 entries. The cars prefix starts here at id 399.
            sb.Append("INSERT INTO ios_emoji VALUES (399,'U+1F3E0','\\UF0 \\U9F \\U8F \\UA0','\\UD83C \\UDFE0','E036','cars_01_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (400,'U+1F3EB','\\UF0 \\U9F \\U8F \\UAB','\\UD83C \\UDFEB','E157','cars_01_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (401,'U+1F3E2','\\UF0 \\U9F \\U8F \\UA2','\\UD83C \\UDFE2','E038','cars_01_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (402,'U+1F3E3','\\UF0 \\U9F \\U8F \\UA3','\\UD83C \\UDFE3','E153','cars_01_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (403,'U+1F3E5','\\UF0 \\U9F \\U8F \\UA5','\\UD83C \\UDFE5','E155','cars_01_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (404,'U+1F3E6','\\UF0 \\U9F \\U8F \\UA6','\\UD83C \\UDFE6','E14D','cars_01_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (405,'U+1F3EA','\\UF0 \\U9F \\U8F \\UAA','\\UD83C \\UDFEA','E156','cars_01_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (406,'U+1F3E9','\\UF0 \\U9F \\U8F \\UA9','\\UD83C \\UDFE9','E501','cars_01_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (407,'U+1F3E8','\\UF0 \\U9F \\U8F \\UA8','\\UD83C \\UDFE8','E158','cars_01_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (408,'U+1F492','\\UF0 \\U9F \\U92 \\U92','\\UD83D \\UDC92','E43D','cars_01_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (409,'U+26EA','\\UE2 \\U9B \\UAA','\\U26EA','E037','cars_01_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (410,'U+1F3EC','\\UF0 \\U9F \\U8F \\UAC','\\UD83C \\UDFEC','E504','cars_02_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (411,'U+1F307','\\UF0 \\U9F \\U8C \\U87','\\UD83C \\UDF07','E44A','cars_02_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (412,'U+1F306','\\UF0 \\U9F \\U8C \\U86','\\UD83C \\UDF06','E146','cars_02_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (413,'U+1F3E7','\\UF0 \\U9F \\U8F \\UA7','\\UD83C \\UDFE7','E154','cars_02_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (414,'U+1F3EF','\\UF0 \\U9F \\U8F \\UAF','\\UD83C \\UDFEF','E505','cars_02_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (415,'U+1F3F0','\\UF0 \\U9F \\U8F \\UB0','\\UD83C \\UDFF0','E506','cars_02_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (416,'U+26FA','\\UE2 \\U9B \\UBA','\\U26FA','E122','cars_02_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (417,'U+1F3ED','\\UF0 \\U9F \\U8F \\UAD','\\UD83C \\UDFED','E508','cars_02_08.png');");
            // U+1F5FC gives third byte 97, from (0x1F5FC >> 6) & 0x3F = 0x17, and last byte BC,
            // from 0x80 plus 0x3C. Its low ten bits 0x1FC give the trail unit DDFC under lead unit
            // D83D.
            sb.Append("INSERT INTO ios_emoji VALUES (418,'U+1F5FC','\\UF0 \\U9F \\U97 \\UBC','\\UD83D \\UDDFC','E509','cars_02_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (419,'U+1F5FB','\\UF0 \\U9F \\U97 \\UBB','\\UD83D \\UDDFB','E03B','cars_02_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (420,'U+1F304','\\UF0 \\U9F \\U8C \\U84','\\UD83C \\UDF04','E04D','cars_02_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (421,'U+1F305','\\UF0 \\U9F \\U8C \\U85','\\UD83C \\UDF05','E449','cars_03_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (422,'U+1F303','\\UF0 \\U9F \\U8C \\U83','\\UD83C \\UDF03','E44B','cars_03_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (423,'U+1F5FD','\\UF0 \\U9F \\U97 \\UBD','\\UD83D \\UDDFD','E51D','cars_03_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (424,'U+1F308','\\UF0 \\U9F \\U8C \\U88','\\UD83C \\UDF08','E44C','cars_03_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (425,'U+1F3A1','\\UF0 \\U9F \\U8E \\UA1','\\UD83C \\UDFA1','E124','cars_03_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (426,'U+26F2','\\UE2 \\U9B \\UB2','\\U26F2','E121','cars_03_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (427,'U+1F3A2','\\UF0 \\U9F \\U8E \\UA2','\\UD83C \\UDFA2','E433','cars_03_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (428,'U+1F6A2','\\UF0 \\U9F \\U9A \\UA2','\\UD83D \\UDEA2','E202','cars_03_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (429,'U+1F6A4','\\UF0 \\U9F \\U9A \\UA4','\\UD83D \\UDEA4','E135','cars_03_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (430,'U+26F5','\\UE2 \\U9B \\UB5','\\U26F5','E01C','cars_03_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (431,'U+2708','\\UE2 \\U9C \\U88','\\U2708','E01D','cars_03_11.png');");
            // U+1F680 has zero low six bits, so its last byte is 80, and its third byte is 9A from
            // 0x1A. The surrogate pair is D83D DE80, because the low ten bits are 0x280.
            sb.Append("INSERT INTO ios_emoji VALUES (432,'U+1F680','\\UF0 \\U9F \\U9A \\U80','\\UD83D \\UDE80','E10D','cars_04_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (433,'U+1F6B2','\\UF0 \\U9F \\U9A \\UB2','\\UD83D \\UDEB2','E136','cars_04_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (434,'U+1F699','\\UF0 \\U9F \\U9A \\U99','\\UD83D \\UDE99','E42E','cars_04_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (435,'U+1F697','\\UF0 \\U9F \\U9A \\U97','\\UD83D \\UDE97','E01B','cars_04_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (436,'U+1F695','\\UF0 \\U9F \\U9A \\U95','\\UD83D \\UDE95','E15A','cars_04_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (437,'U+1F68C','\\UF0 \\U9F \\U9A \\U8C','\\UD83D \\UDE8C','E159','cars_04_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (438,'U+1F693','\\UF0 \\U9F \\U9A \\U93','\\UD83D \\UDE93','E432','cars_04_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (439,'U+1F692','\\UF0 \\U9F \\U9A \\U92','\\UD83D \\UDE92','E430','cars_04_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (440,'U+1F691','\\UF0 \\U9F \\U9A \\U91','\\UD83D \\UDE91','E431','cars_04_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (441,'U+1F69A','\\UF0 \\U9F \\U9A \\U9A','\\UD83D \\UDE9A','E42F','cars_04_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (442,'U+1F683','\\UF0 \\U9F \\U9A \\U83','\\UD83D \\UDE83','E01E','cars_04_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (443,'U+1F689','\\UF0 \\U9F \\U9A \\U89','\\UD83D \\UDE89','E039','cars_05_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (444,'U+1F684','\\UF0 \\U9F \\U9A \\U84','\\UD83D \\UDE84','E435','cars_05_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (445,'U+1F685','\\UF0 \\U9F \\U9A \\U85','\\UD83D \\UDE85','E01F','cars_05_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (446,'U+1F3AB','\\UF0 \\U9F \\U8E \\UAB','\\UD83C \\UDFAB','E125','cars_05_04.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (447,'U+26FD','\\UE2 \\U9B \\UBD','\\U26FD','E03A','cars_05_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (448,'U+1F6A5','\\UF0 \\U9F \\U9A \\UA5','\\UD83D \\UDEA5','E14E','cars_05_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (449,'U+26A0','\\UE2 \\U9A \\UA0','\\U26A0','E252','cars_05_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (450,'U+1F6A7','\\UF0 \\U9F \\U9A \\UA7','\\UD83D \\UDEA7','E137','cars_05_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (451,'U+1F530','\\UF0 \\U9F \\U94 \\UB0','\\UD83D \\UDD30','E209','cars_05_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (452,'U+1F3B0','\\UF0 \\U9F \\U8E \\UB0','\\UD83C \\UDFB0','E133','cars_05_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (453,'U+1F68F','\\UF0 \\U9F \\U9A \\U8F','\\UD83D \\UDE8F','E150','cars_05_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (454,'U+1F488','\\UF0 \\U9F \\U92 \\U88','\\UD83D \\UDC88','E320','cars_06_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (455,'U+2668','\\UE2 \\U99 \\UA8','\\U2668','E123','cars_06_02.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (456,'U+1F3C1','\\UF0 \\U9F \\U8F \\U81','\\UD83C \\UDFC1','E132','cars_06_03.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (457,'U+1F38C','\\UF0 \\U9F \\U8E \\U8C','\\UD83C \\UDF8C','E143','cars_06_04.png');");
            // From here to the end, each label holds two code points, both above U+FFFF. Each row
            // therefore carries eight byte tokens and four unit tokens. For U+1F1EF, 0xF1EF >> 10
            // is 0x3C, giving D83C, and the low ten bits 0x1EF give DDEF. Its bytes are F0 9F 87
            // AF.
            sb.Append("INSERT INTO ios_emoji VALUES (458,'U+1F1EF U+1F1F5','\\UF0 \\U9F \\U87 \\UAF \\UF0 \\U9F \\U87 \\UB5','\\UD83C \\UDDEF \\UD83C \\UDDF5','E50B','cars_06_05.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (459,'U+1F1F0 U+1F1F7','\\UF0 \\U9F \\U87 \\UB0 \\UF0 \\U9F \\U87 \\UB7','\\UD83C \\UDDF0 \\UD83C \\UDDF7','E514','cars_06_06.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (460,'U+1F1E8 U+1F1F3','\\UF0 \\U9F \\U87 \\UA8 \\UF0 \\U9F \\U87 \\UB3','\\UD83C \\UDDE8 \\UD83C \\UDDF3','E513','cars_06_07.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (461,'U+1F1FA U+1F1F8','\\UF0 \\U9F \\U87 \\UBA \\UF0 \\U9F \\U87 \\UB8','\\UD83C \\UDDFA \\UD83C \\UDDF8','E50C','cars_06_08.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (462,'U+1F1EB U+1F1F7','\\UF0 \\U9F \\U87 \\UAB \\UF0 \\U9F \\U87 \\UB7','\\UD83C \\UDDEB \\UD83C \\UDDF7','E50D','cars_06_09.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (463,'U+1F1EA U+1F1F8','\\UF0 \\U9F \\U87 \\UAA \\UF0 \\U9F \\U87 \\UB8','\\UD83C \\UDDEA \\UD83C \\UDDF8','E511','cars_06_10.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (464,'U+1F1EE U+1F1F9','\\UF0 \\U9F \\U87 \\UAE \\UF0 \\U9F \\U87 \\UB9','\\UD83C \\UDDEE \\UD83C \\UDDF9','E50F','cars_06_11.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (465,'U+1F1F7 U+1F1FA','\\UF0 \\U9F \\U87 \\UB7 \\UF0 \\U9F \\U87 \\UBA','\\UD83C \\UDDF7 \\UD83C \\UDDFA','E512','cars_07_01.png');");
            sb.Append("INSERT INTO ios_emoji VALUES (466,'U+1F1EC U+1F1E7','\\UF0 \\U9F \\U87 \\UAC \\UF0 \\U9F \\U87 \\UA7','\\UD83C \\UDDEC \\UD83C \\UDDE7','E510','cars_07_02.png');");
            // Id 467, cars_07_03.png, is the last row. Offset 68 gives row 7 and column 3, for 69
            // cars entries and 467 rows in all. Rows added later reach only tables that are still
            // empty, because Init skips the script whenever the count is non-zero.
            sb.Append("INSERT INTO ios_emoji VALUES (467,'U+1F1E9 U+1F1EA','\\UF0 \\U9F \\U87 \\UA9 \\UF0 \\U9F \\U87 \\UAA','\\UD83C \\UDDE9 \\UD83C \\UDDEA','E50E','cars_07_03.png');");
            // Closing the transaction here makes all inserted rows visible to other connections
            // together. Without this fragment, the BEGIN would leave a transaction open on the
            // connection after the script ran.
            sb.Append("COMMIT TRANSACTION;");
            // The returned text is built anew on every call and nothing caches it. Its size grows
            // with each row added above, and it is always run as one command by Init.
            return sb.ToString();
        }

    }
}
