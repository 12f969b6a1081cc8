/*
 * Holds one imported user's department, name, post, contact and personal fields; the birthday is
 * nullable so a missing date can stay empty.
 */
using System;

namespace Soldevex.Note
{
    /// <summary>
    /// 用户导入过程中用到的数据类
    /// </summary>
    public class UserImportClass
    {
        public string DeptName { get; set; }
        public string UserName { get; set; }
        public string UserPost { get; set; }
        public DateTime? UserBirthday { get; set; }
        public string UserSex { get; set; }
        public string UserMobi { get; set; }
        public string UserMail { get; set; }
        public string UserZipCode { get; set; }
        public string UserTel { get; set; }
        public string UserQQ { get; set; }
    }
}
