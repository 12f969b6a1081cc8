/*
 * Enums for attendance: calendar button states, record kinds whose numbers are the item_warn
 * codes, and the two configurable work times.
 */
namespace Soldevex.Note
{
    /// <summary>
    /// 考勤日历按钮的状态
    /// </summary>
    public enum CalendarButtonStatus
    {
        None,
        Normal,
        Absence,
        Amnormal,
        Pnormal,
        Abnormal,
        TodayAMNormal,
        TodayAMAbnormal,
        TodayPMNormal,
        TodayPMAbnormal,
        EarlyLeave,
        NoSignOut,
        Late,
        LateEarlyLeave,
        LateNoSign,
        NoSignIn,
        NoSignInEarly
    }

    /// <summary>
    /// 考勤记录类型（item_warn）：0外出拜访 1签到 2签退
    /// </summary>
    public enum AttendanceCheckType
    {
        /// <summary>
        /// The explicit numbers match the item_warn codes 0, 1 and 2, so they must not be
        /// renumbered.
        /// </summary>
        Out = 0,
        SignIn = 1,
        SignOut = 2
    }

    /// <summary>
    /// 考勤参数（config_code）：上班时间、下班时间
    /// </summary>
    public enum AttendanceConfigType
    {
        WorkStart,
        WorkEnd
    }
}
