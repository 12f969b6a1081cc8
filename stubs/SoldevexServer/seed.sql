-- Stand-in server (stubs/SoldevexServer): seed of a new database.
-- One organisation on the free edition (org type '1'), its root department, an administrator (user id ending in
-- "000") and an ordinary user, the folders, types, customer columns and tags the modules read.
-- Log-in: admin / admin123 and user / user123 (god_pwd holds the SHA-256 of the password).

INSERT INTO aop_org VALUES ('1000', '示例公司', '1', '2020-01-01 00:00:00', 'B1,B2,B3,B4,B5,B6,B7,B8,B9,C2');
INSERT INTO aop_god VALUES ('10000000', '1000', 'admin', 'admin@example.com',
  '240be518fabd2724ddb6f04eeb1da5967448d7e831c08c8fa822809f74c720a9', 'K10000000A0000000000000A', '', 20, '1', '');
INSERT INTO aop_god VALUES ('10000001', '1000', 'user', 'user@example.com',
  'e606e38b0d8c19b24cf0ee3808183162ea7cd63ff7912dbb22b5e803286b4446', 'K10000001B0000000000000B', '', 20, '1', '');

INSERT INTO aop_type1 (type1_org, type1_id, type1_type, type1_name, type1_default, type1_sys, type1_mode, type1_flow, type1_doc, type1_no) VALUES
  ('1000', 'type-B11', 'B11', '笔记目录', '', '1', '1', '0', '0', 1),
  ('1000', 'type-B12', 'B12', '笔记', '', '1', '1', '0', '0', 1),
  ('1000', 'type-B21', 'B21', '客户目录', '', '1', '1', '0', '0', 1),
  ('1000', 'type-B22', 'B22', '客户', '', '1', '1', '0', '0', 1),
  ('1000', 'type-B30', 'B30', '部门', '', '1', '1', '0', '0', 1),
  ('1000', 'type-B31', 'B31', '成员', '', '1', '1', '0', '0', 1),
  ('1000', 'type-B32', 'B32', '成员', '', '1', '1', '0', '0', 2),
  ('1000', 'type-B52', 'B52', '审批', '', '1', '2', '1', '0', 1),
  ('1000', 'type-B61', 'B61', '项目目录', '', '1', '1', '0', '0', 1),
  ('1000', 'type-B62', 'B62', '项目', '', '1', '1', '0', '0', 1),
  ('1000', 'type-C11', 'C11', '生意目录', '', '1', '1', '0', '0', 1),
  ('1000', 'type-C12', 'C12', '生意', '', '1', '1', '0', '0', 1);

INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_no, item_sys, item_own,
  item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES
  ('d1000', '1000', 'type-B30', 'B30', '示例公司', '', 'd1000', 1, '1', '10000000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00'),
  ('10000000', '1000', 'type-B32', 'B32', '管理员', 'd1000', 'd1000;10000000', 1, '1', '10000000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00'),
  ('10000001', '1000', 'type-B32', 'B32', '普通用户', 'd1000', 'd1000;10000001', 2, '0', '10000001', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00'),
  ('f-B11', '1000', 'type-B11', 'B11', '我的笔记', '', 'f-B11', 1, '1', '10000000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00'),
  ('f-B21', '1000', 'type-B21', 'B21', '全部客户', '', 'f-B21', 1, '1', '10000000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00'),
  ('f-B61', '1000', 'type-B61', 'B61', '全部项目', '', 'f-B61', 1, '1', '10000000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00'),
  ('f-C11', '1000', 'type-C11', 'C11', '全部生意', '', 'f-C11', 1, '1', '10000000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00');
UPDATE aop_item SET item_god = item_id WHERE type1_type IN ('B31', 'B32');
-- The organisation's own item (item_id = org id, no parent): FormUser and the members page read its item_type for the
-- members' own fields.
INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_no, item_sys, item_own,
  item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES
  ('1000', '1000', 'type-B31', 'B31', '示例公司', '', '1000', 0, '1', '10000000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00');

-- The ordinary user may open, add, edit, move and delete in the shared folders, not manage them.
INSERT INTO aop_itemown VALUES
  ('1000', 'f-B11', '10000001', '2', '1', '1', '1', '1', '1', '0', '0', '普通用户'),
  ('1000', 'f-B21', '10000001', '2', '1', '1', '1', '1', '1', '0', '0', '普通用户'),
  ('1000', 'f-B61', '10000001', '2', '1', '1', '1', '1', '1', '0', '0', '普通用户'),
  ('1000', 'f-C11', '10000001', '2', '1', '1', '1', '1', '1', '0', '0', '普通用户');

INSERT INTO aop_typecol (typecol_org, typecol_id, typecol_type, typecol_name, typecol_column, typecol_no, typecol_sta, typecol_sys,
  typecol_box, typecol_width, typecol_grid, typecol_list, typecol_dbtype) VALUES
  ('1000', 'col-B22-1', 'type-B22', '客户名称', 'item_name', 1, '1', '2', '1', 160, '1', '', '1'),
  ('1000', 'col-B22-2', 'type-B22', '电话', 'item_tel', 2, '1', '1', '1', 100, '1', '', '1'),
  ('1000', 'col-B22-3', 'type-B22', '手机', 'item_mobi', 3, '1', '1', '1', 100, '1', '', '1'),
  ('1000', 'col-B22-4', 'type-B22', '邮箱', 'item_mail', 4, '1', '1', '1', 120, '1', '', '1'),
  ('1000', 'col-B22-5', 'type-B22', '地址', 'item_addr', 5, '1', '2', '1', 200, '1', '', '1'),
  ('1000', 'col-B22-6', 'type-B22', '备注', 'item_body', 6, '1', '2', '1', 200, '0', '', '1');

INSERT INTO aop_typetag VALUES
  ('1000', 'tag-B2', 'B2', '1', '客户标签', '客户标签', '', '', 10, '管理员', '2020-01-01 00:00:00'),
  ('1000', 'tag-B2-1', 'B2', '0', '重要客户', '客户标签;重要客户', 'tag-B2', '', 10, '管理员', '2020-01-01 00:00:00'),
  ('1000', 'tag-B3', 'B3', '1', '成员标签', '成员标签', '', '', 10, '管理员', '2020-01-01 00:00:00'),
  ('1000', 'tag-B1', 'B1', '1', '笔记标签', '笔记标签', '', '', 10, '管理员', '2020-01-01 00:00:00'),
  ('1000', 'tag-B1-1', 'B1', '1', '重要', '笔记标签;重要', 'tag-B1', '', 10, '管理员', '2020-01-01 00:00:00');

INSERT INTO aop_model VALUES ('1', '普通'), ('2', '流程');
-- The report menu: a tree item's children are its tabs; a tab's menu_url the stand-in's page report/{what}-{by} (Server.Report)
-- or PageAttendance.
INSERT INTO aop_repmenu VALUES ('rep-1', '', '客户统计', ''), ('rep-2', 'rep-1', '客户数量', ''),
  ('rep-21', 'rep-2', '按成员', 'report/customers-member'), ('rep-22', 'rep-2', '按月份', 'report/customers-month'),
  ('rep-3', 'rep-1', '工作统计', ''), ('rep-31', 'rep-3', '记录', 'report/notes-member'), ('rep-32', 'rep-3', '待办', 'report/todos-member'),
  ('rep-33', 'rep-3', '商机', 'report/deals-month'), ('rep-34', 'rep-3', '考勤', 'PageAttendance');

-- The project type is offered for new projects (type1_sta '0') in the projects folder, with the steps its projects start with.
UPDATE aop_type1 SET type1_sta='0', type1_dir='f-B61' WHERE type1_id='type-B62';
INSERT INTO aop_typeflow (typeflow_org, typeflow_id, typeflow_type, typeflow_step, typeflow_name, typeflow_kind) VALUES
  ('1000', 'flow-B62-1', 'type-B62', 1, '未开始', '1'),
  ('1000', 'flow-B62-2', 'type-B62', 2, '进行中', '1'),
  ('1000', 'flow-B62-3', 'type-B62', 3, '已完成', '1');

-- The note types a customer's or deal's panel offers (type1_sta '0'): the follow-up record (type1_default '2') and the todo ('4').
INSERT INTO aop_type1 (type1_org, type1_id, type1_type, type1_name, type1_default, type1_sta, type1_sys, type1_mode, type1_flow, type1_doc, type1_no) VALUES
  ('1000', 'type-B12-2', 'B12', '跟进笔记', '2', '0', '1', '1', '0', '0', 2),
  ('1000', 'type-B12-4', 'B12', '日程待办', '4', '0', '1', '1', '0', '0', 3);

-- type1_doc is a type's body template (HTML, FormNote/FormWorkNote put it into a new item's body): the seeded types have none.
UPDATE aop_type1 SET type1_doc='';

-- The customer type's duplicate checks (FormSet 客户设置): names and contact numbers may repeat ('0').
UPDATE aop_type1 SET type1_dup='0', type1_dupman='0' WHERE type1_id='type-B22';

-- The deal stages (FormSet 生意设置, the deal's stage bar MyBusinessFlow): folders of type C11 under the root 所有生意, the
-- organisation's own (item_sys '0', numbered 10 apart) and the system ones (item_sys '1', item_no = MyBusinessFlow.BusinessStatu).
UPDATE aop_item SET item_name='所有生意' WHERE item_id='f-C11';
INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_no, item_sys, item_own,
  item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES
  ('st-C11-1', '1000', 'type-C11', 'C11', '初步接洽', 'f-C11', 'f-C11;st-C11-1', 10, '0', '1000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00'),
  ('st-C11-2', '1000', 'type-C11', 'C11', '需求确定', 'f-C11', 'f-C11;st-C11-2', 20, '0', '1000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00'),
  ('st-C11-3', '1000', 'type-C11', 'C11', '方案报价', 'f-C11', 'f-C11;st-C11-3', 30, '0', '1000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00'),
  ('st-C11-1000', '1000', 'type-C11', 'C11', '签单', 'f-C11', 'f-C11;st-C11-1000', 1000, '1', '1000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00'),
  ('st-C11-1100', '1000', 'type-C11', 'C11', '已结款', 'f-C11', 'f-C11;st-C11-1100', 1100, '1', '1000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00'),
  ('st-C11-1200', '1000', 'type-C11', 'C11', '丢单', 'f-C11', 'f-C11;st-C11-1200', 1200, '1', '1000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00'),
  ('st-C11-1300', '1000', 'type-C11', 'C11', '放弃', 'f-C11', 'f-C11;st-C11-1300', 1300, '1', '1000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00');

-- The todo type keeps its items in its own folder under the notes (type1_dir; FormListGroup, FormSet and SetWorkNote leave
-- the folders of the todo and notice types out of the notes' folder lists).
INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_no, item_sys, item_own,
  item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES
  ('f-B11-4', '1000', 'type-B11', 'B11', '日程待办', 'f-B11', 'f-B11;f-B11-4', 2, '1', '10000000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00');
UPDATE aop_type1 SET type1_dir='f-B11-4' WHERE type1_id='type-B12-4';

-- The root tag of the projects (FormSet 标签设置 keeps each type's tags under its root).
INSERT INTO aop_typetag VALUES
  ('1000', 'tag-B6', 'B6', '1', '项目标签', '项目标签', '', '', 10, '管理员', '2020-01-01 00:00:00');

-- Approvals (Model4): the folders of the approvals (B51; FormWorkNote files a saved one under 未提交 item_no 1 and a submitted
-- one under 审批中 item_no 3), and the approval types offered for new approvals (type1_sta '0'): 请假 with one step to the
-- administrator, 采购 with two, the second's approvers chosen by the first step's approver (typeflow_asso '1', no typeflow_to).
INSERT INTO aop_type1 (type1_org, type1_id, type1_type, type1_name, type1_default, type1_sys, type1_mode, type1_flow, type1_doc, type1_no) VALUES
  ('1000', 'type-B51', 'B51', '审批目录', '', '1', '1', '0', '', 1),
  ('1000', 'type-B52-1', 'B52', '请假', '', '0', '1', '1', '', 2),
  ('1000', 'type-B52-2', 'B52', '采购', '', '0', '1', '1', '', 3);
UPDATE aop_type1 SET type1_sta='0' WHERE type1_id IN ('type-B52-1', 'type-B52-2');
INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_no, item_sys, item_own,
  item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES
  ('f-B51-1', '1000', 'type-B51', 'B51', '未提交', '', 'f-B51-1', 1, '1', '10000000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00'),
  ('f-B51-3', '1000', 'type-B51', 'B51', '审批中', '', 'f-B51-3', 3, '1', '10000000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00');
INSERT INTO aop_typeflow (typeflow_org, typeflow_id, typeflow_type, typeflow_step, typeflow_name, typeflow_to, typeflow_cc, typeflow_asso, typeflow_edit, typeflow_kind) VALUES
  ('1000', 'flow-B52-1-1', 'type-B52-1', 1, '主管审批', '10000000;', '', '0', '0', '1'),
  ('1000', 'flow-B52-2-1', 'type-B52-2', 1, '主管审批', '10000000;', '', '0', '0', '1'),
  ('1000', 'flow-B52-2-2', 'type-B52-2', 2, '财务审批', '', '', '1', '0', '1');
INSERT INTO aop_itemto VALUES ('flow-B52-1-1', '10000000', '管理员'), ('flow-B52-2-1', '10000000', '管理员');

-- Notices (Model10): the notice type (B12, type1_default '5'), which FormNotice and PageNotice find in the type cache, with its
-- own folder under the notes (type1_dir; FormNotice files new notices there, FormListGroup leaves it out of the notes' folders).
INSERT INTO aop_type1 (type1_org, type1_id, type1_type, type1_name, type1_default, type1_sys, type1_mode, type1_flow, type1_doc, type1_no) VALUES
  ('1000', 'type-B12-5', 'B12', '公告', '5', '1', '1', '0', '', 4);
INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_no, item_sys, item_own,
  item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES
  ('f-B11-5', '1000', 'type-B11', 'B11', '公告', 'f-B11', 'f-B11;f-B11-5', 3, '1', '10000000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00');
UPDATE aop_type1 SET type1_dir='f-B11-5' WHERE type1_id='type-B12-5';

-- The attendance hours (PageAttendance: a check-in after WorkStart is late, a sign-out before WorkEnd early).
INSERT INTO aop_parameters VALUES ('1000', 'WorkStart', '09:00:00'), ('1000', 'WorkEnd', '18:00:00');

-- The organisation's SMS balance.
INSERT INTO aop_smsbalance VALUES ('1000', 100);

-- A mail account of the organisation (no SMTP log-in), sending to the stand-in's SMTP receiver (its port is set on start).
INSERT INTO aop_ema (ema_org, ema_id, ema_user, ema_account, ema_name, ema_type, ema_pwd, ema_smtpsrv, ema_smtpport, ema_smtptcp,
  ema_smtpspa, ema_smtpver, ema_smtpway, ema_sign, ema_default) VALUES ('1000', 'ema-1000', '', 'admin@example.com', '管理员',
  'SMTP', '', '127.0.0.1', 8813, '0', '0', '0', '0', '<p>管理员 敬上</p>', '1');

-- Every seeded folder (also those inserted after the root folders above) as the client makes folders: FormProperty binds
-- item_rule and item_span.
UPDATE aop_item SET item_rule='0', item_span=15 WHERE item_span IS NULL AND type1_type IN ('B11', 'B21', 'B51', 'B61', 'C11');
