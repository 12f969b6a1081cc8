using System;
using SQLiteORM;

namespace Soldevex.Note
{
    /// <summary>
    /// 群组
    /// </summary>
    [Table]
    public class Aog_group
    {
        /// <summary>
        /// 群组ID
        /// </summary>
        [PrimaryKey]
        public string group_id { get; set; }

        /// <summary>
        /// 群组名称
        /// </summary>
        [Field]
        public string group_name { get; set; }

        /// <summary>
        /// 群组类型（1,小组；2,多人；3,班级；4,本科室；5,多科室；6,全部门；7,其他部门；8,个人给自己发消息）
        /// </summary>
        [Field]
        public Int32 group_type { get; set; }
        /// <summary>
        /// 由科室/部门ID转化为科室/部门号：科室(①'O'+OrgId②当群组类型为班级，且含有主管科室时，为'C'+ClassName+' '+OrgId)；
        /// 部门('D-'+ToString(OrgId))；
        /// 
        /// 群聊（group_type为2，flag为abc123）
        /// 由后台根据组名hash加密生成，20位字符串，可含有数字和大小写字母
        /// </summary>
        [Field]
        public string group_flag { get; set; }

        /// <summary>
        /// 群聊二维码生成URL =当flag = 'abc123'时，生成二维码URL =/eip/group/ xxxxxx.jsbridge 
        /// </summary>
        [Field]
        public string group_qrcode { get; set; }

        /// <summary>
        /// 群组人数限制（0表明无限制）
        /// </summary>
        [Field]
        public Int32 group_limit { get; set; }

        /// <summary>
        /// 群头像
        /// </summary>
        [Field]
        public string group_photo { get; set; }

        /// <summary>
        /// 分组级别设置
        /// </summary>
        [Field]
        public Int32 group_grade { get; set; }

        /// <summary>
        /// 分组的推送设置
        /// </summary>
        [Field]
        public string group_offpush { get; set; }

        /// <summary>
        /// 群组项目
        /// </summary>
        [Field]
        public string group_project { get; set; }

        /// <summary>
        /// 群主
        /// </summary>
        [Field]
        public string group_own { get; set; }

        /// <summary>
        /// 管理员
        /// </summary>
        [Field]
        public string group_org { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Field]
        public string group_firstdate { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [Field]
        public string group_lastdate { get; set; }

        /// <summary>
        /// 匿名设置
        /// </summary>
        [Field]
        public Int32 group_anonymous { get; set; }

        /// <summary>
        /// 最后聊天的客户
        /// </summary>
        [Field]
        public string group_lastcustomer { get; set; }

        /// <summary>
        /// 群聊的城市
        /// </summary>
        [Field]
        public string group_city { get; set; }

        /// <summary>
        /// 群聊的商圈
        /// </summary>
        [Field]
        public string group_communitytype { get; set; }

        /// <summary>
        /// 是否公开
        /// </summary>
        [Field]
        public Int32 group_public { get; set; }

        /// <summary>
        /// 是否无效
        /// </summary>
        [Field]
        public Int32 group_sta { get; set; }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public Aog_group()
        {
        }
    }

    /// <summary>
    /// 群组
    /// </summary>
    [Table]
    public class Aog_groupEx : Aog_group
    {
        /// <summary>
        /// 群组名称
        /// </summary>
        [Field]
        public string group_alias { get; set; }
        /// <summary>
        /// 最新发布消息的时间
        /// </summary>
        [Field]
        public string group_lastmessagedate { get; set; }
        /// <summary>
        /// 最新消息内容
        /// </summary>
        [Field]
        public string group_lastmessage { get; set; }
        /// <summary>
        /// 消息的发送人
        /// </summary>
        [Field]
        public string group_lastmessagefromname { get; set; }

        /// <summary>
        /// 消息ID
        /// </summary>
        [Field]
        public string group_lastmessageId { get; set; }

        /// <summary>
        /// 消息类别
        /// </summary>
        [Field]
        public Int32 group_lastmessagetype { get; set; }
        /// <summary>
        /// 未读消息数
        /// </summary>
        [Field]
        public Int32 group_unreadcount { get; set; }
        /// <summary>
        /// 成员人数
        /// </summary>
        [Field]
        public Int32 group_memberscount { get; set; }

        /// <summary>
        /// 是否本人的群
        /// </summary>
        [Field]
        public string group_isown { get; set; }

    }

    /// <summary>
    /// 成员
    /// </summary>
    [Table]
    public class Aog_member
    {
        /// <summary>
        /// 成员关系Id，以组名作为Id
        /// </summary>
        [PrimaryKey]
        public string members_id { get; set; }

        /// <summary>
        /// 成员账号
        /// </summary>
        [Field]
        public string members_user { get; set; }
        /// <summary>
        /// 组名
        /// </summary>
        [Field]
        public string members_groupid { get; set; }

        /// <summary>
        /// 成员头像
        /// </summary>
        [Field]
        public string members_photo { get; set; }

        /// <summary>
        /// 成员姓名
        /// </summary>
        [Field]
        public string members_name { get; set; }

        /// <summary>
        /// 成员类型
        /// </summary>
        [Field]
        public string members_type { get; set; }

        /// <summary>
        /// 成员部门编号
        /// </summary>
        [Field]
        public string members_org { get; set; }

        /// <summary>
        /// 成员关系
        /// </summary>
        [Field]
        public Int32 members_sta { get; set; }

        /// <summary>
        /// 第一次加入设备时间
        /// </summary>
        [Field]
        public string members_firstdate { get; set; }

        /// <summary>
        /// 群成员加入、更新的时间
        /// </summary>
        [Field]
        public string members_lastdate { get; set; }


        /// <summary>
        /// 成员的微信号
        /// </summary>
        [Field]
        public string members_wechatkey { get; set; }

        /// <summary>
        /// 群主给群成员设置备注
        /// </summary>
        [Field]
        public string members_remark { get; set; }

        /// <summary>
        /// 是否为系统内置成员
        /// </summary>
        [Field]
        public Int32 members_system { get; set; }
    }

    /// <summary>
    /// 消息实体ORM
    /// </summary>
    [Table]
    public class Aog_message
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Aog_message()
        {
        }

        /// <summary>
        /// 消息Id
        /// </summary>
        [PrimaryKey]
        public string message_id { get; set; }
        #region 发送人端
        /// <summary>
        /// 发送人
        /// </summary>
        [Field]
        public string message_from { get; set; }

        /// <summary>
        /// 发送人名称
        /// </summary>
        [Field]
        public string message_fromname { get; set; }

        /// <summary>
        /// 发送人类型
        /// </summary>
        [Field]
        public Int32 message_fromtype { get; set; }

        /// <summary>
        /// 发送人（部门编码）
        /// </summary>
        [Field]
        public string message_fromorg { get; set; }
        #endregion

        #region 发送内容

        /// <summary>
        /// 消息内容
        /// </summary>
        [Field]
        public string message_body { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        [Field]
        public string message_type { get; set; }
        /// <summary>
        /// 扩展，造影报告消息特有，存储消息的其他附加属性
        /// </summary>
        [Field]
        public string message_ext { get; set; }

        /// <summary>
        /// 是否重要消息
        /// </summary>
        [Field]
        public Int32 message_important { get; set; }
        #endregion

        #region 接收人端

        /// <summary>
        /// 消息接收群组
        /// </summary>
        [Field]
        public string message_groupid { get; set; }

        /// <summary>
        /// 消息接收人
        /// </summary>
        [Field]
        public string message_to { get; set; }

        /// <summary>
        /// 消息接收类型（d,科室；b,部门；g,群；）
        /// </summary>
        [Field]
        public string message_totype { get; set; }

        /// <summary>
        /// 消息接收群组对应的科室or部门
        /// </summary>
        [Field]
        public string message_toorg { get; set; }
        #endregion

        #region 消息状态

        /// <summary>
        ///  发送时间
        /// </summary>
        [Field]
        public string message_firstdate { get; set; }

        /// <summary>
        /// 接收时间
        /// </summary>
        [Field]
        public string message_lastdate { get; set; }

        /// <summary>
        /// 状态
        /// 发送处： 1,成功提交到服务器队列；-1，消息长度过长，;
        /// 接收处：1，已接收，2,已读取，8，需回应，9，回应
        /// 服务器队列： 1，消息可发送；2，已发送
        /// </summary>
        [Field]
        public Int32 message_sta { get; set; }

        /// <summary>
        /// 消息的时间戳（主要为推送时的安卓处）
        /// </summary>
        [Field]
        public string message_stamp { get; set; }

        /// <summary>
        /// 消息提醒时的时间戳
        /// </summary>
        [Field]
        public string timestamp
        {
            // Stored value; defaults to the local clock when the message object is created.
            get
            {
                return _timestamp;
            }
            set
            {
                _timestamp = value;
            }
        }

        // Uses a 24-hour clock with three-digit milliseconds. In this custom format ':' is
        // the culture's time separator, while '-' is a literal.
        private string _timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");

        /// <summary>
        /// web端服务 （车客来，云占位，健康饮食）生成的消息进入消息中心。
        /// wsrv =='vhos' 表示为云占位端；
        /// wsrv=='xc'表示为车客来端；
        /// wsrv=='xc2'表示为汽车跟踪服务端；
        /// wsrv=='nh'表示为健康饮食服务端；
        /// wsrv=='ic'表示为护理服务端；
        /// wsrv=='rs'表示为人力资源服务端
        /// </summary>
        [Field]
        public string message_websrv { get; set; }

        /// <summary>
        /// 扩展
        /// 1.服务异常或页面异常时，由header中的fu返回 为1：发送消息异常，后台需要补、等待发送成功；为2：接收消息异常，后台需要补发；3：是成工消息提示
        /// </summary>
        [Field]
        public Int32 message_unread { get; set; }
        /// <summary>
        /// 通知ID
        /// </summary>
        [Field]
        public string notice_id { get; set; }
        #endregion
    }
}
