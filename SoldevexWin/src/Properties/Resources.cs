/*
 * Supplies the library's embedded data: a region list returned as UTF-8 JSON bytes, and a few
 * images that are built anew on every read. Because every getter allocates a new object, callers
 * own what they receive, and each Bitmap should be disposed by whoever reads it.
 */
using System.Drawing;
using System.Text;

namespace Soldevex.Win.Properties
{
    /// <summary>
    /// The library's resources. The .resx with the art is not in the tree: the images are blank
    /// placeholders of the right kind, and CountryRegion is a small area list in the form the area
    /// pickers read (each parent before its children; a city's REGION_CODE ends in "00").
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each read encodes the constant into a new array, so a caller that edits the bytes does
        /// not change later reads. Rows link by PARENT_ID to a parent's REGION_ID, and PARENT_ID
        /// "0" marks a top-level row; for example, 110101 points to 1101, which points to 11.
        /// </summary>
        internal static byte[] CountryRegion
        {
            get { return Encoding.UTF8.GetBytes(CountryRegionJson); }
        }

        /// <summary>
        /// Both default images are new 50x50 bitmaps on every read, so two reads never return the
        /// same instance and comparing them by reference is always false.
        /// </summary>
        internal static Image User_Default { get { return new Bitmap(50, 50); } }
        internal static Image UserDefault { get { return new Bitmap(50, 50); } }
        /// <summary>
        /// Expanded and Collapsed also allocate a fresh 16x16 bitmap on each access, so code that
        /// caches one must keep and dispose that instance itself.
        /// </summary>
        internal static Bitmap Expanded { get { return new Bitmap(16, 16); } }
        internal static Bitmap Collapsed { get { return new Bitmap(16, 16); } }
        internal static Image _990209 { get { return new Bitmap(16, 16); } }

        /// <summary>
        /// Doubled quotes are the verbatim-string escape for a single quote. REGION_CODE is
        /// REGION_ID padded with zeros to six digits: "33" gives 330000, "3301" gives 330100, and a
        /// six-digit district ID is its own code.
        /// </summary>
        private const string CountryRegionJson = @"[
{""REGION_ID"":""11"",""REGION_CODE"":""110000"",""REGION_NAME"":""北京市"",""PARENT_ID"":""0""},
{""REGION_ID"":""1101"",""REGION_CODE"":""110100"",""REGION_NAME"":""北京市"",""PARENT_ID"":""11""},
{""REGION_ID"":""110101"",""REGION_CODE"":""110101"",""REGION_NAME"":""东城区"",""PARENT_ID"":""1101""},
{""REGION_ID"":""110105"",""REGION_CODE"":""110105"",""REGION_NAME"":""朝阳区"",""PARENT_ID"":""1101""},
{""REGION_ID"":""110108"",""REGION_CODE"":""110108"",""REGION_NAME"":""海淀区"",""PARENT_ID"":""1101""},
{""REGION_ID"":""31"",""REGION_CODE"":""310000"",""REGION_NAME"":""上海市"",""PARENT_ID"":""0""},
{""REGION_ID"":""3101"",""REGION_CODE"":""310100"",""REGION_NAME"":""上海市"",""PARENT_ID"":""31""},
{""REGION_ID"":""310101"",""REGION_CODE"":""310101"",""REGION_NAME"":""黄浦区"",""PARENT_ID"":""3101""},
{""REGION_ID"":""310115"",""REGION_CODE"":""310115"",""REGION_NAME"":""浦东新区"",""PARENT_ID"":""3101""},
{""REGION_ID"":""33"",""REGION_CODE"":""330000"",""REGION_NAME"":""浙江省"",""PARENT_ID"":""0""},
{""REGION_ID"":""3301"",""REGION_CODE"":""330100"",""REGION_NAME"":""杭州市"",""PARENT_ID"":""33""},
{""REGION_ID"":""330102"",""REGION_CODE"":""330102"",""REGION_NAME"":""上城区"",""PARENT_ID"":""3301""},
{""REGION_ID"":""330106"",""REGION_CODE"":""330106"",""REGION_NAME"":""西湖区"",""PARENT_ID"":""3301""},
{""REGION_ID"":""44"",""REGION_CODE"":""440000"",""REGION_NAME"":""广东省"",""PARENT_ID"":""0""},
{""REGION_ID"":""4401"",""REGION_CODE"":""440100"",""REGION_NAME"":""广州市"",""PARENT_ID"":""44""},
{""REGION_ID"":""440104"",""REGION_CODE"":""440104"",""REGION_NAME"":""越秀区"",""PARENT_ID"":""4401""},
{""REGION_ID"":""440106"",""REGION_CODE"":""440106"",""REGION_NAME"":""天河区"",""PARENT_ID"":""4401""},
{""REGION_ID"":""4403"",""REGION_CODE"":""440300"",""REGION_NAME"":""深圳市"",""PARENT_ID"":""44""},
{""REGION_ID"":""440304"",""REGION_CODE"":""440304"",""REGION_NAME"":""福田区"",""PARENT_ID"":""4403""},
{""REGION_ID"":""440305"",""REGION_CODE"":""440305"",""REGION_NAME"":""南山区"",""PARENT_ID"":""4403""}
]";
    }
}
