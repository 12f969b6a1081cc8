-- Stand-in server (stubs/SoldevexServer): schema of its own SQLite database.
-- aop_org/aop_god hold organisations and accounts (AppSrv); the other aop_* tables hold the business data
-- the client reads and saves (WebSrv); aog_* hold groups, members and messages (MsgSrv).
-- Where the client adds rows by position, the leading columns keep its order.

CREATE TABLE aop_org (org_id varchar(20) PRIMARY KEY, org_name varchar(100), org_type varchar(2) DEFAULT '1',
  org_date DATETIME, org_modules varchar(200));
CREATE TABLE aop_god (god_id varchar(20) PRIMARY KEY, god_org varchar(20), god_name varchar(100), god_mail varchar(100),
  god_pwd varchar(64), god_key varchar(24), god_token varchar(50), god_rows int DEFAULT 20, god_sta varchar(2) DEFAULT '1',
  god_mobi varchar(50) DEFAULT '');

CREATE TABLE aop_item (item_id varchar(50) PRIMARY KEY, item_org varchar(20), item_type varchar(50), type1_type varchar(10),
  item_name varchar(200), item_title varchar(200), item_body text, item_parent varchar(50) DEFAULT '', item_root varchar(50),
  item_path varchar(500), item_sta varchar(2) DEFAULT '1', item_del varchar(2) DEFAULT '0', item_no int DEFAULT 10,
  item_warn varchar(2) DEFAULT '0', item_warn123 varchar(2), item_warndate DATETIME, item_warnenddate DATETIME, item_warncycle varchar(20),
  item_day DATETIME, item_own varchar(50), item_god varchar(20), item_token varchar(50), item_sex varchar(10), item_mail varchar(100),
  item_mobi varchar(50), item_tel varchar(50), item_qq varchar(50), item_job varchar(50), item_addr varchar(200), item_pic varchar(200),
  item_photo_50 varchar(200) DEFAULT '', item_photo_80 varchar(200) DEFAULT '', item_gpsname varchar(200), item_ispublic varchar(2),
  item_flowto varchar(500), item_flowcc varchar(500), item_flowsta varchar(2) DEFAULT '0', item_flowstep int, item_flowedit varchar(200),
  item_blogcount int DEFAULT 0, item_uploaddata varchar(2), item_result varchar(200), item_rule varchar(200), item_span varchar(50),
  item_to varchar(500), item_sys varchar(2) DEFAULT '0', item_see varchar(2), item_tag varchar(500), item_note varchar(500),
  item_star varchar(2), item_flag varchar(2),
  -- the extension columns FormSetType2 hands out (typecol_column): text 1-80, integer, decimal and date 1-5
  item_char1 varchar(200), item_char2 varchar(200), item_char3 varchar(200), item_char4 varchar(200), item_char5 varchar(200),
  item_char6 varchar(200), item_char7 varchar(200), item_char8 varchar(200), item_char9 varchar(200), item_char10 varchar(200),
  item_char11 varchar(200), item_char12 varchar(200), item_char13 varchar(200), item_char14 varchar(200), item_char15 varchar(200),
  item_char16 varchar(200), item_char17 varchar(200), item_char18 varchar(200), item_char19 varchar(200), item_char20 varchar(200),
  item_char21 varchar(200), item_char22 varchar(200), item_char23 varchar(200), item_char24 varchar(200), item_char25 varchar(200),
  item_char26 varchar(200), item_char27 varchar(200), item_char28 varchar(200), item_char29 varchar(200), item_char30 varchar(200),
  item_char31 varchar(200), item_char32 varchar(200), item_char33 varchar(200), item_char34 varchar(200), item_char35 varchar(200),
  item_char36 varchar(200), item_char37 varchar(200), item_char38 varchar(200), item_char39 varchar(200), item_char40 varchar(200),
  item_char41 varchar(200), item_char42 varchar(200), item_char43 varchar(200), item_char44 varchar(200), item_char45 varchar(200),
  item_char46 varchar(200), item_char47 varchar(200), item_char48 varchar(200), item_char49 varchar(200), item_char50 varchar(200),
  item_char51 varchar(200), item_char52 varchar(200), item_char53 varchar(200), item_char54 varchar(200), item_char55 varchar(200),
  item_char56 varchar(200), item_char57 varchar(200), item_char58 varchar(200), item_char59 varchar(200), item_char60 varchar(200),
  item_char61 varchar(200), item_char62 varchar(200), item_char63 varchar(200), item_char64 varchar(200), item_char65 varchar(200),
  item_char66 varchar(200), item_char67 varchar(200), item_char68 varchar(200), item_char69 varchar(200), item_char70 varchar(200),
  item_char71 varchar(200), item_char72 varchar(200), item_char73 varchar(200), item_char74 varchar(200), item_char75 varchar(200),
  item_char76 varchar(200), item_char77 varchar(200), item_char78 varchar(200), item_char79 varchar(200), item_char80 varchar(200),
  item_dec1 decimal(18,2), item_dec2 decimal(18,2), item_dec3 decimal(18,2), item_dec4 decimal(18,2), item_dec5 decimal(18,2),
  item_date1 DATETIME, item_date2 DATETIME, item_date3 DATETIME, item_date4 DATETIME, item_date5 DATETIME,
  item_int1 int, item_int2 int, item_int3 int, item_int4 int, item_int5 int,
  item_firstuser varchar(50), item_firstdate DATETIME, item_lastuser varchar(50), item_lastdate DATETIME,
  item_loguser varchar(50), item_logdate DATETIME);
-- An item put in the recycle bin takes the time of its deletion (the bin lists and filters by it).
CREATE TRIGGER item_binned AFTER UPDATE OF item_del ON aop_item WHEN NEW.item_del='1' AND ifnull(OLD.item_del,'0')<>'1'
  BEGIN UPDATE aop_item SET item_lastdate=datetime('now','localtime') WHERE item_id=NEW.item_id; END;
CREATE TABLE aop_itemowns (itemowns_org varchar(20), itemowns_id varchar(50) PRIMARY KEY, itemowns_item varchar(50),
  itemowns_user varchar(50), itemowns_no int, itemowns_username varchar(50));
CREATE TABLE aop_itemown (itemown_org varchar(20), itemown_item varchar(50), itemown_own varchar(50),
  itemown_open varchar(2), itemown_new varchar(2), itemown_edit varchar(2), itemown_move varchar(2), itemown_delete varchar(2),
  itemown_share varchar(2), itemown_admin varchar(2), itemown_audit varchar(2), itemuser_name varchar(50),
  PRIMARY KEY (itemown_item, itemown_own));
CREATE TABLE aop_itemtag (itemtag_org varchar(20), itemtag_id varchar(50) PRIMARY KEY, itemtag_item varchar(50),
  itemtag_tag varchar(50), itemtag_name varchar(100));
CREATE TABLE aop_itemman (itemman_org varchar(20), itemman_id varchar(50) PRIMARY KEY, itemman_item varchar(50), itemman_no int,
  itemman_name varchar(50), itemman_sex varchar(10), itemman_mobi varchar(50), itemman_tel varchar(50), itemman_mail varchar(100),
  itemman_qq varchar(50), itemman_msn varchar(50), itemman_weixin varchar(50), itemman_ali varchar(50), itemman_fax varchar(50),
  itemman_addr varchar(200), itemman_job varchar(50), itemman_dept varchar(50), itemman_day varchar(20), itemman_desc varchar(500),
  itemman_photo varchar(200), itemman_firstuser varchar(50), itemman_firstdate DATETIME, itemman_lastuser varchar(50), itemman_lastdate DATETIME);
CREATE TABLE aop_itemnote (itemnote_org varchar(20), item_id varchar(50) PRIMARY KEY, itemnote_item varchar(50), item_type varchar(50),
  item_name varchar(200), item_body text, itemnote_kind varchar(2), itemnote_own varchar(50), item_warndate DATETIME,
  item_firstuser varchar(50), item_firstdate DATETIME);
CREATE TABLE aop_itemblog (itemblog_org varchar(20), itemblog_id varchar(50) PRIMARY KEY, itemblog_item varchar(50),
  itemblog_name text, itemblog_user varchar(50), itemblog_date DATETIME, itemblog_type varchar(10));
CREATE TABLE aop_res (res_id varchar(50) PRIMARY KEY, res_org varchar(20), res_god varchar(20), res_item varchar(50),
  res_name varchar(200), res_size int, res_creattime varchar(20), res_lasttime varchar(20), res_path varchar(500), res_date DATETIME,
  res_sta varchar(2), res_pos int, res_clicks int, res_lastdate DATETIME);
CREATE TABLE aop_recplan (recplan_id varchar(50) PRIMARY KEY, recplan_itemid varchar(50), recplan_org varchar(20), recplan_no int,
  recplan_date DATETIME, recplan_plandate DATETIME, recplan_planamt decimal(18,2), recplan_plantotalamt decimal(18,2),
  recplan_amt decimal(18,2), recplan_totalamt decimal(18,2), recplan_rectype varchar(10), recplan_user varchar(50), recplan_remark varchar(500));
CREATE TABLE aop_type1 (type1_org varchar(20), type1_id varchar(50) PRIMARY KEY, type1_type varchar(10), type1_name varchar(100),
  type1_default varchar(50), type1_dir varchar(50), type1_sta varchar(2) DEFAULT '1', type1_sys varchar(2), type1_ico varchar(50),
  type1_mode varchar(10), type1_flow varchar(2), type1_doc varchar(2), type1_docs varchar(200), type1_no int, type1_group varchar(50),
  type1_dup varchar(2), type1_dupman varchar(2), type1_split varchar(2), type1_new varchar(2), type1_menu varchar(50),
  type1_imag varchar(200), type1_item1 varchar(500), type1_item2 varchar(500), type1_describe varchar(500),
  type1_firstuser varchar(50), type1_firstdate DATETIME, type1_lastuser varchar(50), type1_lastdate DATETIME);
CREATE TABLE aop_typecol (typecol_org varchar(20), typecol_id varchar(50) PRIMARY KEY, typecol_type varchar(50), typecol_name varchar(100),
  typecol_column varchar(50), typecol_no int, typecol_sta varchar(2), typecol_sys varchar(2), typecol_box varchar(2),
  typecol_width int, typecol_pos int, typecol_grid varchar(2), typecol_list varchar(500), typecol_dbtype varchar(10),
  typecol_default varchar(200), typecol_format varchar(50), typecol_need varchar(2), typecol_tab varchar(50), typecol_rows int, typecol_cols int,
  typecol_firstuser varchar(50), typecol_firstdate DATETIME, typecol_lastuser varchar(50), typecol_lastdate DATETIME);
CREATE TABLE aop_typecol1 (typecol1_id varchar(50) PRIMARY KEY, typecol1_org varchar(20), typecol1_sta varchar(2), typecol1_type varchar(50),
  typecol1_path varchar(500), typecol1_parent varchar(50), typecol1_name varchar(100), typecol1_no int, typecol1_column varchar(50),
  typecol1_firstuser varchar(50), typecol1_firstdate DATETIME, typecol1_lastuser varchar(50), typecol1_lastdate DATETIME);
CREATE TABLE aop_typetag (typetag_org varchar(20), typetag_id varchar(50) PRIMARY KEY, typetag_type varchar(10), typetag_sys varchar(2),
  typetag_name varchar(100), typetag_path varchar(500), typetag_parent varchar(50) DEFAULT '', typetag_value varchar(200), typetag_no int,
  typetag_firstuser varchar(50), typetag_firstdate DATETIME);
CREATE TABLE aop_typeflow (typeflow_org varchar(20), typeflow_id varchar(50) PRIMARY KEY, typeflow_type varchar(50), typeflow_step int,
  typeflow_name varchar(100), typeflow_to varchar(500), typeflow_cc varchar(500), typeflow_asso varchar(200), typeflow_edit varchar(200),
  typeflow_kind varchar(10), typeflow_dir varchar(10), typeflow_desc varchar(500),
  typeflow_firstuser varchar(50), typeflow_firstdate DATETIME, typeflow_lastuser varchar(50), typeflow_lastdate DATETIME);
CREATE TABLE aop_typeown (typeown_org varchar(20), typeown_own varchar(50), typeown_type varchar(50), item_name varchar(100),
  PRIMARY KEY (typeown_type, typeown_own));
CREATE TABLE aop_part (part_org varchar(20), part_id varchar(50) PRIMARY KEY, part_kind varchar(50), part_kind1 varchar(50), part_no varchar(50),
  part_name varchar(200), part_price decimal(18,2), part_price1 decimal(18,2), part_flag varchar(2), part_sta varchar(2),
  part_firstuser varchar(50), part_firstdate DATETIME, part_lastuser varchar(50), part_lastdate DATETIME);
CREATE TABLE aop_ema (ema_org varchar(20), ema_id varchar(50) PRIMARY KEY, ema_user varchar(50), ema_account varchar(100), ema_name varchar(100),
  ema_type varchar(10), ema_pwd varchar(100), ema_smtpsrv varchar(100), ema_smtpport int, ema_smtptcp varchar(2), ema_smtpspa varchar(2),
  ema_smtpver varchar(2), ema_smtpway varchar(2), ema_sign text, ema_default varchar(2));
CREATE TABLE aop_parameters (config_org varchar(20), config_code varchar(50), config_value varchar(500), PRIMARY KEY (config_org, config_code));
CREATE TABLE aop_model (model_id varchar(10) PRIMARY KEY, model_name varchar(50));
CREATE TABLE aop_repmenu (menu_id varchar(50) PRIMARY KEY, menu_parent varchar(50) DEFAULT '', menu_name varchar(100), menu_url varchar(200));

CREATE TABLE aog_group (group_id varchar(50) PRIMARY KEY, group_name varchar(100), group_type int, group_flag int, group_qrcode varchar(200),
  group_limit int, group_photo varchar(200), group_grade int, group_offpush int, group_project varchar(50), group_own varchar(50),
  group_org varchar(20), group_firstdate DATETIME, group_lastdate DATETIME, group_anonymous int, group_lastcustomer varchar(50),
  group_city varchar(50), group_communitytype int, group_public int, group_sta int DEFAULT 1);
CREATE TABLE aog_members (members_id varchar(50) PRIMARY KEY, members_user varchar(50), members_groupid varchar(50), members_photo varchar(200),
  members_name varchar(50), members_type int, members_org varchar(20), members_sta int DEFAULT 1, members_firstdate DATETIME,
  members_lastdate DATETIME, members_wechatkey varchar(50), members_remark varchar(200), members_system int);
CREATE TABLE aog_message (message_id varchar(50) PRIMARY KEY, message_from varchar(50), message_fromname varchar(50), message_fromtype int,
  message_fromorg varchar(20), message_body text, message_type varchar(10), message_ext text, message_important int,
  message_groupid varchar(50), message_to varchar(500), message_totype varchar(10), message_toorg varchar(20),
  message_firstdate DATETIME, message_lastdate DATETIME, message_sta int DEFAULT 1, message_stamp varchar(30),
  message_websrv varchar(200), notice_id varchar(50));
-- Sales targets (FormSet 生意设置 → 目标): one row per member or department (salesplan_itemid), year and kind (saletype 1
-- signing, 2 payment), the amounts by year, half, quarter and month.
CREATE TABLE aop_salesplan (salesplan_id varchar(50) PRIMARY KEY, salesplan_org varchar(20), salesplan_itemid varchar(50),
  salesplan_year varchar(4), salesplan_saletype varchar(2), salesplan_fullyear decimal(18,2), salesplan_fisthalf decimal(18,2),
  salesplan_secondhalf decimal(18,2), salesplan_onequarter decimal(18,2), salesplan_twoquarter decimal(18,2),
  salesplan_threequarter decimal(18,2), salesplan_fourquarter decimal(18,2), salesplan_January decimal(18,2),
  salesplan_february decimal(18,2), salesplan_March decimal(18,2), salesplan_April decimal(18,2), salesplan_May decimal(18,2),
  salesplan_June decimal(18,2), salesplan_July decimal(18,2), salesplan_August decimal(18,2), salesplan_September decimal(18,2),
  salesplan_October decimal(18,2), salesplan_November decimal(18,2), salesplan_December decimal(18,2));
-- The approvers (aop_itemto) and copy recipients (aop_itemcc) of a flow step (ProjectStep's lists; the step keeps their ids
-- "id;id;" in typeflow_to and typeflow_cc). The client adds rows by position: step, member id, name.
CREATE TABLE aop_itemto (typeflow_id varchar(50), item_id varchar(50), item_name varchar(100), PRIMARY KEY (typeflow_id, item_id));
CREATE TABLE aop_itemcc (typeflow_id varchar(50), item_id varchar(50), item_name varchar(100), PRIMARY KEY (typeflow_id, item_id));
-- SMS (AppSrv GodSmsBalance/GodSmsSend): delivery can't be had, so each message sent is recorded here and lowers the
-- organisation's balance (one per number).
CREATE TABLE aop_smsbalance (sms_org varchar(20) PRIMARY KEY, sms_balance int);
CREATE TABLE aop_sms (sms_org varchar(20), sms_user varchar(20), sms_number varchar(20), sms_text text, sms_date DATETIME);
-- The organisation's HTML templates (AppSrv GodDocEntity/GodDocAdd/GodDocDel; FormDocList, FormDoc).
CREATE TABLE aop_doc (doc_org varchar(20), doc_id varchar(50) PRIMARY KEY, doc_name varchar(100), doc_desc varchar(200), doc_body text,
  doc_user varchar(100), doc_date DATETIME);
