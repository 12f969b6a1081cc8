/*
 * Manages the signed-in user's chat groups: it creates department, normal and customer groups,
 * leaves a group, and adds or removes members. Each operation sends a named action and a JSON
 * payload through WinSrv.JsonGroupSet and parses any returned JSON array into a DataTable. It then
 * mirrors the result into the local cache held by BllProvider.Instance.Aog_groupBLL and raises
 * events so conversation-list subscribers can refresh; create paths also open the chat form
 * through FormMessagePlat. Callers reach one shared object through Instance(), so every event
 * subscription lives on that single object. Member changes update the caller's DataRow first, then
 * run the server call and cache update on a background delegate.
 */
using Soldevex.Common;
using Soldevex.Win;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Soldevex.Note
{
    /// <summary>
    /// 组消息管理
    /// </summary>
    public class GroupSet
    {
        /// <summary>
        /// Subscribers receive a row shaped like an Aog_groupEx. Rows from the create paths carry
        /// an extra ImagePath column holding the local path of the cached avatar. UpdateGroupItem
        /// reuses this signature and receives the caller's own groupRow after its count, date or
        /// ownership columns were changed.
        /// </summary>
        public delegate void AddGroupItemEventHandler(DataRow row);
        public event AddGroupItemEventHandler AddGroupItem;
        public event AddGroupItemEventHandler UpdateGroupItem;

        /// <summary>
        /// DeleteGroup raises this with the group id after its server calls, whether or not the
        /// local session was removed.
        /// </summary>
        public delegate void DeleteGroupItemEventHandler(string groupId);
        public event DeleteGroupItemEventHandler DeleteGroupItem;

        /// <summary>
        /// Both AddMember overloads raise this with the rows just added, except when the user type
        /// is MsgUserType.Own.
        /// </summary>
        public delegate void AddMembersEventHandler(DataRow groupRow, List<DataRow> dataRowList);
        public event AddMembersEventHandler AddMembers;

        /// <summary>
        /// DelMember raises this from its completion callback, only after the server call ended
        /// without an exception and returned an empty response.
        /// </summary>
        public delegate void DelMembersEventHandler(DataRow groupRow, string membersId);
        public event DelMembersEventHandler DelMembers;

        /// <summary>
        /// Marked volatile so that the unlocked first check in Instance sees either null or a fully
        /// constructed object.
        /// </summary>
        private static volatile GroupSet _instance = null;
        private static readonly object syncObject = new object();

        /// <summary>
        /// 构造函数
        /// </summary>
        private GroupSet()
        {
        }

        /// <summary>
        /// 获取GroupSet实例
        /// </summary>
        /// <returns></returns>
        public static GroupSet Instance()
        {
            // Double-checked locking. The outer check skips the lock once the object exists. The
            // inner check stops two threads that both saw null from each constructing an instance.
            if (_instance == null)
            {
                lock (syncObject)
                {
                    if (_instance == null)
                    {
                        _instance = new GroupSet();
                    }
                }
            }

            return _instance;
        }

        /// <summary>
        /// 创建组
        /// </summary>
        /// <param name="groupType"></param>
        /// <param name="dataRowList"></param>
        public void CreateGroup(MsgGroupType groupType, List<DataRow> dataRowList)
        {
            // Defaults shared by all three kinds: owner and organisation come from the current
            // session, status is 1, the group is public and not anonymous, and the first and last
            // dates share one timestamp. The per-kind methods may overwrite these with the
            // server's stored record. Department and customer groups read only dataRowList[0], so
            // the list must hold at least one row. Any other MsgGroupType value does nothing.
            Aog_group groupModel = new Aog_group();
            groupModel.group_type = (int)groupType;
            groupModel.group_own = WinSrv.SessionUserID;
            groupModel.group_sta = 1;
            groupModel.group_firstdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            groupModel.group_lastdate = groupModel.group_firstdate;
            groupModel.group_org = WinSrv.SessionOrg;
            groupModel.group_public = 1;
            groupModel.group_anonymous = 0;

            if (groupType == MsgGroupType.DeptGroup)
            {
                // 创建部门组
                this.CreateDeptGroup(groupModel, dataRowList[0]);
            }
            else if (groupType == MsgGroupType.NormalGroup)
            {
                // 创建普通组
                this.CreateNomalGroup(groupModel, dataRowList);
            }
            else if (groupType == MsgGroupType.CustomerGroup)
            {
                // 创建客户组
                this.CreateCusGroup(groupModel, dataRowList[0]);
            }
        }

        /// <summary>
        /// A single selected row means a one-to-one chat: the server is asked whether a group with
        /// that user already exists and, if so, it is reused. Otherwise, and for any other row
        /// count, a new group is created, uploaded with an avatar, posted with its members, cached,
        /// announced through AddGroupItem and opened.
        /// </summary>
        private void CreateNomalGroup(Aog_group groupModel, List<DataRow> dataRowList)
        {
            #region Create Group
            // 创建普通组

            // 首先验证是否只有两个人
            if (dataRowList.Count == 1)
            {
                // 检查是否已经存在组
                String userId = dataRowList[0]["item_id"].ToString();
                // The lookup sends only the other user's id as userId to the queryGroupFromUser
                // action.
                var usrIdBefor = new
                {
                    userId = userId
                };

                var act = "queryGroupFromUser";
                var param = JSONHelper.Serialize(usrIdBefor);
                var srvRlt = WinSrv.JsonGroupSet(act, param);
                var aftRsltJsonArr = JArray.Parse(srvRlt);
                // The reply is a JSON array turned into a table named aog_group; only its first
                // row is used.
                var rlt = JSONHelper.JSONToDataTable(aftRsltJsonArr, "aog_group");

                // flg records whether the server returned an existing group.
                Boolean flg = true;
                if (rlt.Rows.Count > 0)
                {
                    // The stored server fields overwrite the defaults. group_type, group_own,
                    // group_org and group_lastdate keep the values set in CreateGroup.
                    groupModel.group_id = rlt.Rows[0]["group_id"].ToString();
                    groupModel.group_name = rlt.Rows[0]["group_name"].ToString();
                    groupModel.group_city = rlt.Rows[0]["group_city"].ToString();
                    groupModel.group_communitytype = rlt.Rows[0]["group_communitytype"].ToString();
                    groupModel.group_flag = rlt.Rows[0]["group_flag"].ToString();
                    groupModel.group_lastcustomer = rlt.Rows[0]["group_lastcustomer"].ToString();
                    groupModel.group_firstdate = rlt.Rows[0]["group_firstdate"].ToString();
                    groupModel.group_grade = ConvertHelper.ObjectToInt(rlt.Rows[0]["group_grade"].ToString());
                    groupModel.group_limit = ConvertHelper.ObjectToInt(rlt.Rows[0]["group_limit"].ToString());
                    groupModel.group_offpush = ConvertHelper.ObjectToString(rlt.Rows[0]["group_offpush"].ToString());
                    groupModel.group_photo = rlt.Rows[0]["group_photo"].ToString();
                    groupModel.group_project = rlt.Rows[0]["group_project"].ToString();
                    groupModel.group_public = ConvertHelper.ObjectToInt(rlt.Rows[0]["group_public"].ToString());
                    groupModel.group_qrcode = rlt.Rows[0]["group_qrcode"].ToString();
                    flg = true;
                }
                else
                {
                    flg = false;
                }

                if (flg)
                {
                    Aog_groupEx groupExModel = this.ConvertGroupToGroupEx(groupModel);
                    // These fields are read from the server row. The member count is fixed at 2
                    // because this branch is the one-to-one case.
                    groupExModel.group_isown = rlt.Rows[0]["group_isown"].ToString();
                    groupExModel.group_alias = rlt.Rows[0]["group_alias"].ToString();
                    groupExModel.group_memberscount = 2;
                    groupExModel.group_unreadcount = 0;
                    groupExModel.group_lastmessagedate = groupExModel.group_lastdate;

                    // 创建完成后加入本地缓存会话列表
                    this.InsertGroup(groupExModel);

                    // InsertGroup skips groups already cached, so reopening an existing chat adds
                    // no duplicate. AddGroupItem is not raised here, and OpenForm gets false; only
                    // the paths that just created a group pass true.
                    FormMessagePlat.Instance().OpenForm(groupModel.group_id, rlt.Rows[0], false);
                }
                else
                {
                    // 创建一个新的普通组
                    groupModel.group_id = WinSrv.NewGuid;
                    // group_id and groupGuid are two separate new GUIDs. groupGuid chooses the
                    // cache folder and is sent as fid on upload, while the file is named after the
                    // group id.
                    var groupGuid = WinSrv.NewGuid;
                    // 缓存组头像
                    var imgPath = WinSrv.CachePathGet(groupGuid) + groupModel.group_id + ".jpg";
                    // The avatar of a one-to-one group is the other user's cached photo, saved
                    // again as JPEG.
                    var itemImgUrl = WinSrv.ItemCacheUserPhoto(userId);
                    // through a stream: GDI+ under Mono would take the backslashes of the cache path literally
                    using (FileStream fs = File.Create(imgPath)) itemImgUrl.Save(fs, ImageFormat.Jpeg);

                    // The upload URL carries the session id, the fid, and the message server
                    // address GZip-compressed into Base64.
                    string url = WinSrv.MsgFileUploadSite + "/upload.aspx?sid=" + WinSrv.SessionID + "&fid=" + groupGuid + "&websrv=" + CommonSrv.GZipStringToBase64String(WinSrv.MsgSrvSite);
                    string furl = HttpWebResponseHelper.UploadFile(url, imgPath);
                    // group_photo is the text between the first and second colon of the upload
                    // response. For "x:abc:y", start is 2, end is 5 and the result is "abc". With
                    // no second colon, end is -1 and Substring throws ArgumentOutOfRangeException.
                    int start = furl.IndexOf(':') + 1;
                    int end = furl.IndexOf(':', start);
                    groupModel.group_photo = furl.Substring(start, end - start);

                    // The other user is typed User and given the uploaded photo id. The session
                    // user, added next, is typed Creator and given their local cached photo path.
                    List<Aog_member> memberList = new List<Aog_member>();
                    Aog_member itemMember = new Aog_member()
                    {
                        members_id = WinSrv.NewGuid,
                        members_firstdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        members_groupid = groupModel.group_id,
                        members_name = dataRowList[0]["item_name"].ToString(),
                        members_org = WinSrv.SessionOrg,
                        members_photo = groupModel.group_photo,
                        members_sta = 1,
                        members_type = ((int)MsgUserType.User).ToString(),
                        members_user = userId
                    };
                    // A new member's last date starts equal to its first date; the same holds for
                    // every member built in this file.
                    itemMember.members_lastdate = itemMember.members_firstdate;
                    memberList.Add(itemMember);
                    Aog_member ownMember = new Aog_member()
                    {
                        members_id = WinSrv.NewGuid,
                        members_firstdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        members_groupid = groupModel.group_id,
                        members_name = WinSrv.SessionUserName,
                        members_org = WinSrv.SessionOrg,
                        members_photo = WinSrv.ItemCacheUserPhotoPath(WinSrv.SessionUserID),
                        members_sta = 1,
                        members_type = ((int)MsgUserType.Creator).ToString(),
                        members_user = WinSrv.SessionUserID
                    };
                    ownMember.members_lastdate = ownMember.members_firstdate;
                    memberList.Add(ownMember);

                    var dt = new
                    {
                        group = groupModel,
                        members = memberList
                    };
                    // The group and its members go to the server together as one
                    // createGroupAndMembers payload of the form {group, members}.
                    act = "createGroupAndMembers";
                    param = JSONHelper.Serialize(dt);
                    var rltCrr = WinSrv.JsonGroupSet(act, param);

                    // In the one-to-one case the group's display name is the other user's name,
                    // the session user owns it, and the member count is 2.
                    Aog_groupEx groupExModel = this.ConvertGroupToGroupEx(groupModel);
                    groupExModel.group_isown = "1";
                    groupExModel.group_name = dataRowList[0]["item_name"].ToString();
                    groupExModel.group_memberscount = memberList.Count;
                    groupExModel.group_unreadcount = 0;
                    groupExModel.group_lastmessagedate = groupExModel.group_lastdate;

                    // ToDataTable builds a one-row table. The added ImagePath column gives
                    // AddGroupItem subscribers and OpenForm the local avatar file.
                    DataTable dtExt = ConvertHelper.ToDataTable(new List<Aog_groupEx>() { groupExModel });
                    dtExt.Columns.Add("ImagePath");
                    dtExt.Rows[0]["ImagePath"] = imgPath;

                    // 向会话列表加入追项
                    if (AddGroupItem != null)
                    {
                        // The new item reaches the conversation list before it is cached; the form
                        // then opens with true to mark a new group.
                        AddGroupItem(dtExt.Rows[0]);
                    }

                    // 创建完成后加入本地缓存会话列表
                    this.InsertGroup(groupExModel);

                    FormMessagePlat.Instance().OpenForm(groupModel.group_id, dtExt.Rows[0], true);
                }
            }
            else
            {
                // 创建一个新的普通组
                groupModel.group_id = WinSrv.NewGuid;

                // The name joins the first three selected names at most, separated by spaces, and
                // the trailing space is removed. Rows "Li", "Wang", "Zhao", "Sun" give itemCount 3
                // and the name "Li Wang Zhao". An empty list leaves groupName empty, so Remove(-1)
                // throws ArgumentOutOfRangeException.
                String groupName = "";
                int itemCount = dataRowList.Count > 3 ? 3 : dataRowList.Count;
                // imgList holds the cached photos of at most the first three selected users, for
                // the composite avatar.
                List<Image> imgList = new List<Image>();
                for (int i = 0; i < itemCount; i++)
                {
                    if (i < 4)
                    {
                        groupName += dataRowList[i]["item_name"].ToString() + " ";
                    }
                    var itemImg = WinSrv.ItemCacheUserPhoto(dataRowList[i]["item_id"].ToString());
                    imgList.Add(itemImg);
                }
                // groupName always ends in a space here, so dropping the last character removes
                // that separator.
                groupModel.group_name = groupName.Remove(groupName.Length - 1);

                // A separate GUID again chooses the cache folder and upload fid; the composite is
                // saved as PNG under the group id.
                var groupGuid = WinSrv.NewGuid;
                // 缓存组头像
                var imgPath = WinSrv.CachePathGet(groupGuid) + groupModel.group_id + ".png";
                var groupImg = CreateGroupImage(imgList);
                using (FileStream fs = File.Create(imgPath)) groupImg.Save(fs, ImageFormat.Png);

                string url = WinSrv.MsgFileUploadSite + "/upload.aspx?sid=" + WinSrv.SessionID + "&fid=" + groupGuid + "&websrv=" + CommonSrv.GZipStringToBase64String(WinSrv.MsgSrvSite);
                string furl = HttpWebResponseHelper.UploadFile(url, imgPath);
                int start = furl.IndexOf(':') + 1;
                int end = furl.IndexOf(':', start);
                groupModel.group_photo = furl.Substring(start, end - start);

                // The creator comes first, then every selected row as a User whose photo is taken
                // from its item_photo_50 column.
                List<Aog_member> memberList = new List<Aog_member>();
                Aog_member ownMember = new Aog_member()
                {
                    members_id = WinSrv.NewGuid,
                    members_firstdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    members_groupid = groupModel.group_id,
                    members_name = WinSrv.SessionUserName,
                    members_org = WinSrv.SessionOrg,
                    members_photo = WinSrv.ItemCacheUserPhotoPath(WinSrv.SessionUserID),
                    members_sta = 1,
                    members_type = ((int)MsgUserType.Creator).ToString(),
                    members_user = WinSrv.SessionUserID
                };
                ownMember.members_lastdate = ownMember.members_firstdate;
                memberList.Add(ownMember);

                foreach (DataRow tempDr in dataRowList)
                {
                    Aog_member tempMember = new Aog_member()
                    {
                        members_id = WinSrv.NewGuid,
                        members_firstdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        members_groupid = groupModel.group_id,
                        members_name = tempDr["item_name"].ToString(),
                        members_org = WinSrv.SessionOrg,
                        members_photo = tempDr["item_photo_50"].ToString(),
                        members_sta = 1,
                        members_type = ((int)MsgUserType.User).ToString(),
                        members_user = tempDr["item_id"].ToString()
                    };
                    tempMember.members_lastdate = tempMember.members_firstdate;
                    memberList.Add(tempMember);
                }

                // The payload is serialized as {group, members}, the same shape as the one-to-one
                // path.
                var postData = new
                {
                    group = groupModel,
                    members = memberList
                };
                var act = "createGroupAndMembers";
                var param = JSONHelper.Serialize(postData);
                var rltCrr = WinSrv.JsonGroupSet(act, param);

                // Here group_name keeps the joined names, and the member count is the number of
                // selected rows plus one for the creator.
                Aog_groupEx groupExModel = this.ConvertGroupToGroupEx(groupModel);
                groupExModel.group_isown = "1";
                groupExModel.group_memberscount = memberList.Count;
                groupExModel.group_unreadcount = 0;
                groupExModel.group_lastmessagedate = groupExModel.group_lastdate;

                DataTable dtExt = ConvertHelper.ToDataTable(new List<Aog_groupEx>() { groupExModel });
                dtExt.Columns.Add("ImagePath");
                dtExt.Rows[0]["ImagePath"] = imgPath;

                // 向会话列表加入追项
                if (AddGroupItem != null)
                {
                    AddGroupItem(dtExt.Rows[0]);
                }

                // 创建完成后加入本地缓存会话列表
                this.InsertGroup(groupExModel);

                FormMessagePlat.Instance().OpenForm(groupModel.group_id, dtExt.Rows[0], true);
            }

            #endregion
        }

        /// <summary>
        /// A department group reuses the department's id as its group id, so queryGroup by that id
        /// finds any department group made earlier. The row may come from a contact list with
        /// item_id and item_name, or from a group list with group_id and group_name; the presence
        /// of the item_id column decides which.
        /// </summary>
        private void CreateDeptGroup(Aog_group groupModel, DataRow row)
        {
            // 创建部门组
            string deptId = "";
            string deptName = "";

            if (row.Table.Columns.Contains("item_id"))
            {
                deptId = row["item_id"].ToString();
                deptName = row["item_name"].ToString();
            }
            else
            {
                deptId = row["group_id"].ToString();
                deptName = row["group_name"].ToString();
            }

            var usrIdBefor = new
            {
                groupId = deptId
            };

            var act = "queryGroup";
            var param = JSONHelper.Serialize(usrIdBefor);
            var srvRlt = WinSrv.JsonGroupSet(act, param);
            var aftRsltJsonArr = JArray.Parse(srvRlt);
            var rlt = JSONHelper.JSONToDataTable(aftRsltJsonArr, "aog_group");

            // The lookup-or-create pattern matches CreateNomalGroup: flg is true when the server
            // already holds the group.
            Boolean flg = true;
            if (rlt.Rows.Count > 0)
            {
                groupModel.group_id = rlt.Rows[0]["group_id"].ToString();
                groupModel.group_name = rlt.Rows[0]["group_name"].ToString();
                groupModel.group_city = rlt.Rows[0]["group_city"].ToString();
                groupModel.group_communitytype = rlt.Rows[0]["group_communitytype"].ToString();
                groupModel.group_flag = rlt.Rows[0]["group_flag"].ToString();
                groupModel.group_lastcustomer = rlt.Rows[0]["group_lastcustomer"].ToString();
                groupModel.group_firstdate = rlt.Rows[0]["group_firstdate"].ToString();
                groupModel.group_grade = ConvertHelper.ObjectToInt(rlt.Rows[0]["group_grade"].ToString());
                groupModel.group_limit = ConvertHelper.ObjectToInt(rlt.Rows[0]["group_limit"].ToString());
                groupModel.group_offpush = ConvertHelper.ObjectToString(rlt.Rows[0]["group_offpush"].ToString());
                groupModel.group_photo = rlt.Rows[0]["group_photo"].ToString();
                groupModel.group_project = rlt.Rows[0]["group_project"].ToString();
                groupModel.group_public = ConvertHelper.ObjectToInt(rlt.Rows[0]["group_public"].ToString());
                groupModel.group_qrcode = rlt.Rows[0]["group_qrcode"].ToString();
                flg = true;
            }
            else
            {
                flg = false;
            }

            if (flg)
            {
                Aog_groupEx groupExModel = this.ConvertGroupToGroupEx(groupModel);
                groupExModel.group_isown = rlt.Rows[0]["group_isown"].ToString();
                // A department group holds a single member, the department itself, so the count is
                // 1.
                groupExModel.group_memberscount = 1;
                groupExModel.group_unreadcount = 0;
                groupExModel.group_lastmessagedate = groupExModel.group_lastdate;

                // 创建完成后加入本地缓存会话列表
                this.InsertGroup(groupExModel);

                FormMessagePlat.Instance().OpenForm(groupModel.group_id, rlt.Rows[0], false);
            }
            else
            {
                // A new department group gets no uploaded image; its photo is a random digit from
                // 0 to 3, because Next's upper bound is exclusive.
                groupModel.group_id = deptId;
                groupModel.group_name = deptName;
                Random r = new Random();
                groupModel.group_photo = r.Next(0, 4).ToString();

                List<Aog_member> memberList = new List<Aog_member>();
                // The only member has type DeptGroup, an empty photo, and members_user set to the
                // department id.
                Aog_member deptMember = new Aog_member()
                {
                    members_id = WinSrv.NewGuid,
                    members_firstdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    members_groupid = groupModel.group_id,
                    members_name = groupModel.group_name,
                    members_org = WinSrv.SessionOrg,
                    members_photo = "",
                    members_sta = 1,
                    members_type = ((int)MsgUserType.DeptGroup).ToString(),
                    members_user = groupModel.group_id
                };
                deptMember.members_lastdate = deptMember.members_firstdate;
                memberList.Add(deptMember);

                var dt = new
                {
                    group = groupModel,
                    members = memberList
                };
                act = "createGroupAndMembers";
                param = JSONHelper.Serialize(dt);
                // Unlike the normal path, the create response is parsed and its first row is
                // passed to OpenForm. An empty array would make rlt.Rows[0] throw
                // IndexOutOfRangeException.
                var srvJsonRlt = WinSrv.JsonGroupSet(act, param);
                aftRsltJsonArr = JArray.Parse(srvJsonRlt);
                rlt = JSONHelper.JSONToDataTable(aftRsltJsonArr, "aog_group");

                Aog_groupEx groupExModel = this.ConvertGroupToGroupEx(groupModel);
                groupExModel.group_isown = "1";
                groupExModel.group_memberscount = 1;
                groupExModel.group_unreadcount = 0;
                groupExModel.group_lastmessagedate = groupExModel.group_lastdate;

                // 创建完成后加入本地缓存会话列表
                this.InsertGroup(groupExModel);

                FormMessagePlat.Instance().OpenForm(groupModel.group_id, rlt.Rows[0], true);
            }
        }

        /// <summary>
        /// Looks up the cache by group id and inserts only when nothing is found. An existing entry
        /// is left exactly as it was and is not updated.
        /// </summary>
        private void InsertGroup(Aog_groupEx groupExModel)
        {
            Aog_groupEx tempModel = BllProvider.Instance.Aog_groupBLL.GetModel(t => t.group_id == groupExModel.group_id);
            if (tempModel == null)
            {
                BllProvider.Instance.Aog_groupBLL.Insert(groupExModel);
            }
        }

        /// <summary>
        /// A customer group uses the customer's item id as its group id. If queryGroup finds
        /// nothing, createCustGroup is called with that id and name, and its reply is parsed only
        /// when non-empty. The rest always reads rlt.Rows[0], so a missing group plus an empty
        /// create reply throws IndexOutOfRangeException.
        /// </summary>
        private void CreateCusGroup(Aog_group groupModel, DataRow row)
        {
            // 创建客户组
            // 检查是否已经存在组
            String itemId = row["item_id"].ToString();
            String itemName = row["item_name"].ToString();
            var usrIdBefor = new
            {
                groupId = itemId
            };

            var act = "queryGroup";
            var param = JSONHelper.Serialize(usrIdBefor);
            var srvRlt = WinSrv.JsonGroupSet(act, param);
            var aftRsltJsonArr = JArray.Parse(srvRlt);
            var rlt = JSONHelper.JSONToDataTable(aftRsltJsonArr, "aog_group");

            if (rlt.Rows.Count == 0)
            {
                // 创建客户组
                var createModel = new
                {
                    groupId = itemId,
                    groupName = itemName
                };

                act = "createCustGroup";
                param = JSONHelper.Serialize(createModel);
                var srvJsnRlt = WinSrv.JsonGroupSet(act, param);
                if (!string.IsNullOrEmpty(srvJsnRlt))
                {
                    aftRsltJsonArr = JArray.Parse(srvJsnRlt);
                    rlt = JSONHelper.JSONToDataTable(aftRsltJsonArr, "aog_group");
                }
            }

            // From here on the code is the same whether the group already existed or was just
            // created.
            groupModel.group_id = rlt.Rows[0]["group_id"].ToString();
            groupModel.group_name = rlt.Rows[0]["group_name"].ToString();
            groupModel.group_city = rlt.Rows[0]["group_city"].ToString();
            groupModel.group_communitytype = rlt.Rows[0]["group_communitytype"].ToString();
            groupModel.group_flag = rlt.Rows[0]["group_flag"].ToString();
            groupModel.group_lastcustomer = rlt.Rows[0]["group_lastcustomer"].ToString();
            groupModel.group_firstdate = rlt.Rows[0]["group_firstdate"].ToString();
            groupModel.group_grade = ConvertHelper.ObjectToInt(rlt.Rows[0]["group_grade"].ToString());
            groupModel.group_limit = ConvertHelper.ObjectToInt(rlt.Rows[0]["group_limit"].ToString());
            groupModel.group_offpush = ConvertHelper.ObjectToString(rlt.Rows[0]["group_offpush"].ToString());
            groupModel.group_photo = rlt.Rows[0]["group_photo"].ToString();
            groupModel.group_project = rlt.Rows[0]["group_project"].ToString();
            groupModel.group_public = ConvertHelper.ObjectToInt(rlt.Rows[0]["group_public"].ToString());
            groupModel.group_qrcode = rlt.Rows[0]["group_qrcode"].ToString();

            Aog_groupEx groupExModel = this.ConvertGroupToGroupEx(groupModel);
            groupExModel.group_isown = rlt.Rows[0]["group_isown"].ToString();
            // Unlike the other kinds, the member count comes from the server row.
            groupExModel.group_memberscount = ConvertHelper.ObjectToInt(rlt.Rows[0]["group_memberscount"].ToString());
            groupExModel.group_unreadcount = 0;
            groupExModel.group_lastmessagedate = groupExModel.group_lastdate;

            // 创建完成后加入本地缓存会话列表
            this.InsertGroup(groupExModel);

            // OpenForm always gets false on this path, even for a group created just now.
            FormMessagePlat.Instance().OpenForm(groupModel.group_id, rlt.Rows[0], false);
        }

        /// <summary>
        /// Copies the listed Aog_group fields into a new Aog_groupEx. Callers then set group_isown,
        /// the member and unread counts, and the last message date themselves.
        /// </summary>
        private Aog_groupEx ConvertGroupToGroupEx(Aog_group group)
        {
            Aog_groupEx groupExModel = new Aog_groupEx()
            {
                group_type = group.group_type,
                group_own = group.group_own,
                group_sta = group.group_sta,
                group_firstdate = group.group_firstdate,
                group_lastdate = group.group_lastdate,
                group_org = group.group_org,
                group_public = group.group_public,
                group_anonymous = group.group_anonymous,
                group_id = group.group_id,
                group_name = group.group_name,
                group_photo = group.group_photo,
                group_city = group.group_city,
                group_communitytype = group.group_communitytype,
                group_flag = group.group_flag,
                group_lastcustomer = group.group_lastcustomer,
                group_grade = group.group_grade,
                group_limit = group.group_limit,
                group_offpush = group.group_offpush,
                group_project = group.group_project
            };
            return groupExModel;
        }

        /// <summary>
        /// Builds a 180×180 white avatar from square tiles of (180 - 4) / 2 = 88 pixels. The
        /// session user's photo goes bottom-left at (0, 94) and imgList[0] bottom-right at (94,
        /// 94). With two images, imgList[1] is centred on the top row at ((180 - 88) / 2 = 46, 0).
        /// With three, they sit at (0, 0) and (94, 0). With one image the top row stays white. At
        /// least one image is required.
        /// </summary>
        private Image CreateGroupImage(List<Image> imgList)
        {
            int yNew = 4;

            // 创建一个拆成两行的新图片
            Bitmap newImage = new Bitmap(180, 180);
            Size imgSize = new Size((newImage.Width - yNew) / 2, (newImage.Height - yNew) / 2);

            // 两行绘图
            using (Graphics gp = Graphics.FromImage(newImage))
            {
                gp.FillRectangle(new SolidBrush(Color.White), 0, 0, newImage.Width, newImage.Height);

                // 将自己的图片加入第二行第一个位置
                var img = WinSrv.ItemCacheUserPhoto(WinSrv.SessionUserID);
                gp.DrawImage(CreateGroupSingleImage(imgSize, img), new Point(0, newImage.Height / 2 + yNew));
                gp.DrawImage(CreateGroupSingleImage(imgSize, imgList[0]), new Point(newImage.Width / 2 + yNew, newImage.Height / 2 + yNew));
                if (imgList.Count == 2)
                {
                    gp.DrawImage(CreateGroupSingleImage(imgSize, imgList[1]), new Point((newImage.Width - imgSize.Width) / 2, 0));
                }
                else if (imgList.Count == 3)
                {
                    gp.DrawImage(CreateGroupSingleImage(imgSize, imgList[1]), new Point(0, 0));
                    gp.DrawImage(CreateGroupSingleImage(imgSize, imgList[2]), new Point(newImage.Width / 2 + yNew, 0));
                }
            }

            return newImage;
        }

        /// <summary>
        /// Draws the whole source image stretched into a new bitmap of imgSize, so the aspect ratio
        /// is not kept.
        /// </summary>
        private Image CreateGroupSingleImage(Size imgSize, Image img)
        {
            // 缩放成一个图片大小作为一个参与者
            Bitmap imgNew = new Bitmap(imgSize.Width, imgSize.Height);
            using (Graphics gp = Graphics.FromImage(imgNew))
            {
                gp.DrawImage(img, new RectangleF(0, 0, imgSize.Width, imgSize.Height));
            }

            return imgNew;
        }

        /// <summary>
        /// 删除组
        /// </summary>
        /// <param name="groupId">组Id</param>
        public void DeleteGroup(String groupId)
        {
            // Leaving a group takes two steps. queryMembers finds the session user's member id in
            // this group, then deleteMember is sent with the group id and that member id. If no
            // row matches, membersId stays empty and is sent as is.
            var queryPrmModel = new
            {
                groupId = groupId
            };

            String act = "queryMembers";
            String param = JSONHelper.Serialize(queryPrmModel);
            String rlt = WinSrv.JsonGroupSet(act, param);
            JArray jarray = JArray.Parse(rlt);
            DataTable dt = JSONHelper.JSONToDataTable(jarray, "Aog_members");
            String membersId = "";
            foreach (DataRow dr in dt.Rows)
            {
                // The first row matching both the group id and the session user id supplies the
                // member id.
                if (dr["members_groupid"].ToString() == groupId && dr["members_user"].ToString() == WinSrv.SessionUserID)
                {
                    membersId = dr["members_id"].ToString();
                    break;
                }
            }

            // 退出成员
            var delModel = new
            {
                groupId = groupId,
                memberId = membersId
            };

            act = "deleteMember";
            param = JSONHelper.Serialize(delModel);
            rlt = WinSrv.JsonGroupSet(act, param);
            // An empty response counts as success, and only then are the cached group and its
            // session removed.
            if (String.IsNullOrEmpty(rlt))
            {
                // 删除会话
                this.DeleteSession(new List<string>() { groupId });
            }

            // 触发事件
            if (DeleteGroupItem != null)
            {
                // The event fires even when the deleteMember response was non-empty and the local
                // data was kept.
                DeleteGroupItem(groupId);
            }
        }

        /// <summary>
        /// Removes all given ids from the cache in one call, then tells Client.Instance.TransJson
        /// about each id in turn. An empty list makes no SetDeleteSession calls.
        /// </summary>
        public void DeleteSession(List<string> groupIdList)
        {
            // 删除会话
            BllProvider.Instance.Aog_groupBLL.Delete(groupIdList);
            foreach (var groupId in groupIdList)
            {
                Client.Instance.TransJson.SetDeleteSession(groupId);
            }
        }

        /// <summary>
        /// 添加组成员
        /// </summary>
        /// <param name="groupRow"></param>
        /// <param name="dataRowList"></param>
        /// <param name="userType">用户类型</param>
        public void AddMember(DataRow groupRow, List<DataRow> dataRowList, MsgUserType userType)
        {
            // 先登录服务器添加组到服务器
            String groupId = groupRow["group_id"].ToString();

            // Builds one member per row, typed with userType, and updates the caller's groupRow
            // synchronously. The last date gets a millisecond timestamp and the count grows by the
            // number of rows: 5 members plus 2 rows gives 7. isown becomes "1" when the user type
            // is Own. Events fire next, then the server call and cache update run on a thread-pool
            // thread through BeginInvoke.
            List<Aog_member> memberList = new List<Aog_member>();
            foreach (DataRow dr in dataRowList)
            {
                Aog_member ownMember = new Aog_member()
                {
                    members_id = WinSrv.NewGuid,
                    members_firstdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    members_groupid = groupId,
                    members_name = dr["item_name"].ToString(),
                    members_org = WinSrv.SessionOrg,
                    members_photo = dr["item_photo_50"].ToString(),
                    members_sta = 1,
                    members_type = ((int)userType).ToString(),
                    members_user = dr["item_id"].ToString()
                };
                ownMember.members_lastdate = ownMember.members_firstdate;
                memberList.Add(ownMember);
            }

            groupRow["group_lastdate"] = DateTime.Now.ToString("yyy-MM-dd HH:mm:ss.fff");
            // ObjectToInt turns the row's current count into an int before the rows being added
            // are counted in.
            var groupCount = ConvertHelper.ObjectToInt(groupRow["group_memberscount"]) + dataRowList.Count;
            groupRow["group_memberscount"] = groupCount;

            if (userType == MsgUserType.Own)
            {
                // 如果是加入本人则更改组会话状态为未脱离
                groupRow["group_isown"] = "1";
            }

            if (UpdateGroupItem != null)
            {
                // 更改会话组会话条目
                this.UpdateGroupItem(groupRow);
            }

            // Adding oneself only refreshes the session item; AddMembers is raised just for other
            // users.
            if (AddMembers != null && userType != MsgUserType.Own)
            {
                AddMembers(groupRow, dataRowList);
            }

            Action act = delegate ()
            {
                var param = Newtonsoft.Json.JsonConvert.SerializeObject(memberList);
                WinSrv.JsonGroupSet("addMember", param);

                // The worker copies the row's new date, count and ownership into the cached entry.
                // The group must already be cached, since a null from GetModel would throw
                // NullReferenceException on the worker thread.
                Aog_groupEx groupExModel = BllProvider.Instance.Aog_groupBLL.GetModel(t => t.group_id == groupId);
                groupExModel.group_lastdate = groupRow["group_lastdate"].ToString();
                groupExModel.group_memberscount = ConvertHelper.ObjectToInt(groupRow["group_memberscount"]);
                groupExModel.group_isown = groupRow["group_isown"].ToString();

                BllProvider.Instance.Aog_groupBLL.Update(groupExModel);
            };
            act.BeginInvoke(null, null);
        }

        /// <summary>
        /// Works like the other overload, but takes a callback act and its argument ja. act(ja)
        /// runs after the background server call and cache update finish.
        /// </summary>
        public void AddMember(DataRow groupRow, List<DataRow> dataRowList, MsgUserType userType, Action<JArray> act, JArray ja)
        {
            // 先登录服务器添加组到服务器
            String groupId = groupRow["group_id"].ToString();

            List<Aog_member> memberList = new List<Aog_member>();
            foreach (DataRow dr in dataRowList)
            {
                Aog_member ownMember = new Aog_member()
                {
                    members_id = WinSrv.NewGuid,
                    members_firstdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    members_groupid = groupId,
                    members_name = dr["item_name"].ToString(),
                    members_org = WinSrv.SessionOrg,
                    members_photo = dr["item_photo_50"].ToString(),
                    members_sta = 1,
                    members_type = ((int)userType).ToString(),
                    members_user = dr["item_id"].ToString()
                };
                ownMember.members_lastdate = ownMember.members_firstdate;
                memberList.Add(ownMember);
            }

            // As in the first overload, the row's count is raised by the number of rows before
            // events fire.
            groupRow["group_lastdate"] = DateTime.Now.ToString("yyy-MM-dd HH:mm:ss.fff");
            var userCount = ConvertHelper.ObjectToInt(groupRow["group_memberscount"]) + dataRowList.Count;
            groupRow["group_memberscount"] = userCount;

            if (userType == MsgUserType.Own)
            {
                // 如果是加入本人则更改组会话状态为未脱离
                groupRow["group_isown"] = "1";
            }

            if (UpdateGroupItem != null)
            {
                // 更改会话组会话条目
                this.UpdateGroupItem(groupRow);
            }

            if (AddMembers != null && userType != MsgUserType.Own)
            {
                AddMembers(groupRow, dataRowList);
            }

            // The same background work as the first overload: post the members to addMember, then
            // update the cached group from groupRow.
            Action acInvoke = delegate ()
            {
                var param = Newtonsoft.Json.JsonConvert.SerializeObject(memberList);
                WinSrv.JsonGroupSet("addMember", param);

                Aog_groupEx groupExModel = BllProvider.Instance.Aog_groupBLL.GetModel(t => t.group_id == groupId);
                groupExModel.group_lastdate = groupRow["group_lastdate"].ToString();
                groupExModel.group_memberscount = ConvertHelper.ObjectToInt(groupRow["group_memberscount"]);
                groupExModel.group_isown = groupRow["group_isown"].ToString();

                BllProvider.Instance.Aog_groupBLL.Update(groupExModel);
            };
            // The completion callback runs on the worker thread, so act(ja) also runs there rather
            // than on the thread that called AddMember.
            acInvoke.BeginInvoke((rlt) =>
            {
                if (rlt.IsCompleted)
                {
                    act(ja);
                }
            }, null);
        }

        /// <summary>
        /// 退出组成员
        /// </summary>
        /// <param name="groupRow"></param>
        /// <param name="membersId"></param>
        public void DelMember(DataRow groupRow, string membersId)
        {
            // 本地退出组成员并更新到异步更新到服务器列表
            String groupId = groupRow["group_id"].ToString();
            // The row's count drops at once, for example from 5 to 4. The cache and events follow
            // only if the server call succeeds; after a failure the row shows 4 while the cache
            // keeps 5 and no event is raised.
            groupRow["group_memberscount"] = (ConvertHelper.ObjectToInt(groupRow["group_memberscount"]) - 1);

            // jsonRlt is captured by the closure: it is written on the worker and read in the
            // callback after EndInvoke returns.
            String jsonRlt = String.Empty;
            Action act = delegate ()
            {
                // 退出成员
                var delModel = new
                {
                    memberId = membersId
                };
                var param = JSONHelper.Serialize(delModel);
                // Only the member id is sent to deleteMember on this path; the group id is not
                // included.
                jsonRlt = WinSrv.JsonGroupSet("deleteMember", param);
            };
            act.BeginInvoke((rlt) =>
            {
                bool failed = false;
                try
                {
                    // EndInvoke rethrows any exception thrown inside the delegate, which is caught
                    // here to mark the call as failed.
                    act.EndInvoke(rlt);
                }
                catch (Exception)
                {
                    failed = true;
                }

                // Success means no exception and an empty server response. The cache update and
                // both events then run on the worker thread.
                if (!failed && rlt.IsCompleted && string.IsNullOrEmpty(jsonRlt))
                {
                    Aog_groupEx groupExModel = BllProvider.Instance.Aog_groupBLL.GetModel(t => t.group_id == groupId);
                    groupExModel.group_memberscount = ConvertHelper.ObjectToInt(groupRow["group_memberscount"]);
                    // The cached last date is set to the current time rather than copied from
                    // groupRow, whose group_lastdate this method leaves unchanged.
                    groupExModel.group_lastdate = DateTime.Now.ToString("yyy-MM-dd HH:mm:ss.fff");
                    BllProvider.Instance.Aog_groupBLL.Update(groupExModel);

                    if (UpdateGroupItem != null)
                    {
                        // 更改会话组会话条目
                        this.UpdateGroupItem(groupRow);
                    }

                    if (DelMembers != null)
                    {
                        DelMembers(groupRow, membersId);
                    }
                }
            }, null);
        }
    }
}
