namespace Soldevex.Common
{
    /// <summary>
    /// 消息类型。按数值与服务器往来（msgType、message_type）；已知：Text=1，Pic=2，文件=5。
    /// 提醒卡片的七种（IMPanelRowControl：日程安排…业务卡片）就是计未读并弹出提醒的七种（ClientTransmissionJson：SpAction…MyCollection，
    /// 按两处列出的次序对应），弹出的提醒（FormMessageNotice）按打开的窗口用卡片的另一名字：WorkPlan、Task、Customer、Notice、ChangeWorkflowStatus。
    /// </summary>
    public enum MsgType
    {
        Text = 1,
        Pic = 2,
        File = 3,
        Note = 4,
        文件 = 5,
        Notice = 6,
        Notify = 7,
        Message = 8,
        Reminder = 9,
        RealtimeLocation = 10,
        ChangeWorkflowStatus = 11,
        Customer = 12,
        Task = 13,
        WorkPlan = 14,
        Share = 15,
        Status = 16,
        Offline = 17,
        Vot = 18,
        SubscribePublish = 19,
        SysNtfAudit = 20,
        UserReplay = 21,
        MDcust = 22,
        MyCollection = 业务卡片,
        Item_Assignee = 24,
        PendingActivities_SHARE = 25,
        ShakingWindow = 工作审批,
        SpAction = 日程安排,
        ApiBusiness = 任务,
        ApiBusinessControll = 客户卡片,
        ClusterBusiness = 计划安排,
        ClusterBusinessControll = 签到提醒,
        _MsgBaseActionShareData = 32,
        application = 33,
        schedule = 34,
        视频留言 = 35,
        计划安排 = Notice,
        业务卡片 = 37,
        任务 = Task,
        客户卡片 = Customer,
        工作审批 = ChangeWorkflowStatus,
        日程安排 = WorkPlan,
        有审批待处理 = 42,
        笔记 = 43,
        签到提醒 = 44,
        会话_审批消息 = 45,
        会话通知 = 46,
        公告 = 47,
        其它 = 48,
        客户分享 = 49,
        微信消息 = 50,
        语音 = 51,
        通知 = 52
    }

    /// <summary>会话分组类型（group_type的数值，从1起）。</summary>
    public enum MsgGroupType
    {
        SessionList = 1,
        Area,
        // Callers pass Dept, Normal and custom_group to GroupSet.CreateGroup, which tests DeptGroup, NormalGroup
        // and CustomerGroup: each pair is one value. The department group is stored with group_type 7 (PageMessageItem).
        Dept = 7,
        SubDept = 3,
        Biz,
        CallIn,
        CustomerGroup,
        DeptGroup = Dept,
        Emloyee = 8,
        GroupChat,
        // the groups FormUserTree creates (Normal) are the group chats PageMessageItem lets rename (GroupChat)
        Normal = GroupChat,
        NormalGroup = Normal,
        Public = 11,
        custom_group = CustomerGroup,
        // the kept customer detail (MyTableUserControl.EditAndRegion.cs) passes this where its other version passes custom_group
        批量分组 = CustomerGroup
    }

    /// <summary>会话成员类型（members_type的数值，从1起）。</summary>
    public enum MsgUserType
    {
        Own = 1,
        Creator,
        User,
        DeptGroup,
        Invite,
        Room
    }
}
