-- Seed rows of Data/Financial.mdb, read by the build after Financial.schema.sql.
-- The built-in administrator: without a unit (Org_Id) and operator name, so that the first start
-- asks for them (FrmAdminInit); no password, as nothing in the program sets one.
INSERT INTO [Users] ([Operator_Code]) VALUES ('admin');
-- The execution states (EXECUTESITUATION.STATE, ZENROVIA.Comm.Enums.ProcureExecuteState) that the
-- execution query list shows by name (SysFormat "ZXQKZT").
INSERT INTO [BASE_ENUM_DATA] ([ID], [MC], [TYPE], [IS_VALID], [SEQ]) VALUES ('0', '编辑中', 'ZXQKZT', 1, 1);
INSERT INTO [BASE_ENUM_DATA] ([ID], [MC], [TYPE], [IS_VALID], [SEQ]) VALUES ('1', '待上报', 'ZXQKZT', 1, 2);
INSERT INTO [BASE_ENUM_DATA] ([ID], [MC], [TYPE], [IS_VALID], [SEQ]) VALUES ('2', '已上报', 'ZXQKZT', 1, 3);
INSERT INTO [BASE_ENUM_DATA] ([ID], [MC], [TYPE], [IS_VALID], [SEQ]) VALUES ('3', '已确认', 'ZXQKZT', 1, 4);
INSERT INTO [BASE_ENUM_DATA] ([ID], [MC], [TYPE], [IS_VALID], [SEQ]) VALUES ('5', '已退回', 'ZXQKZT', 1, 5);
INSERT INTO [BASE_ENUM_DATA] ([ID], [MC], [TYPE], [IS_VALID], [SEQ]) VALUES ('7', '延期考虑', 'ZXQKZT', 1, 6);
INSERT INTO [BASE_ENUM_DATA] ([ID], [MC], [TYPE], [IS_VALID], [SEQ]) VALUES ('8', '不可编辑', 'ZXQKZT', 1, 7);
-- The base data states (ZENROVIA.Comm.SysEnum.BaseDataStateEnum: 9 草稿, 1 启用, 0 停用, the
-- designer items of the state radio groups) that the agency editor, the department update
-- packages and the item lists bind by name (BASE_DATA_STATE); without them the agency editor's
-- state has no value and saving it throws.
INSERT INTO [BASE_ENUM_DATA] ([ID], [MC], [TYPE], [IS_VALID], [SEQ]) VALUES ('9', '草稿', 'BASE_DATA_STATE', 1, 1);
INSERT INTO [BASE_ENUM_DATA] ([ID], [MC], [TYPE], [IS_VALID], [SEQ]) VALUES ('1', '启用', 'BASE_DATA_STATE', 1, 2);
INSERT INTO [BASE_ENUM_DATA] ([ID], [MC], [TYPE], [IS_VALID], [SEQ]) VALUES ('0', '停用', 'BASE_DATA_STATE', 1, 3);
-- The code lists whose codes the program names (no package or screen brings them, and the editors
-- that bind them cannot save without a choice). Captions from the designers and the code's comments.
-- Agency types (BASE_DATA type 016, CtrlAgencyEdit, the execution editors; the names are those the
-- statistics' organisation-form sheet lists them under): dljglx001 the
-- centralized purchasing body, 002 a department's centralized purchasing body, 003 a unit's agency
-- (the editor's own choice), 004 no agency (the execution editors disable the agency picker).
INSERT INTO [BASE_DATA] ([BASE_DATA_ID], [BASE_DATA_TYPE_ID], [DATA_NAME], [DATA_CODE], [SORT_INFO], [IS_AVAILABLE]) VALUES ('dljglx001', '016', '集中采购代理机构', 'dljglx001', 1, '1');
INSERT INTO [BASE_DATA] ([BASE_DATA_ID], [BASE_DATA_TYPE_ID], [DATA_NAME], [DATA_CODE], [SORT_INFO], [IS_AVAILABLE]) VALUES ('dljglx002', '016', '部门集中采购代理机构', 'dljglx002', 2, '1');
INSERT INTO [BASE_DATA] ([BASE_DATA_ID], [BASE_DATA_TYPE_ID], [DATA_NAME], [DATA_CODE], [SORT_INFO], [IS_AVAILABLE]) VALUES ('dljglx003', '016', '社会代理机构', 'dljglx003', 3, '1');
INSERT INTO [BASE_DATA] ([BASE_DATA_ID], [BASE_DATA_TYPE_ID], [DATA_NAME], [DATA_CODE], [SORT_INFO], [IS_AVAILABLE]) VALUES ('dljglx004', '016', '自行采购', 'dljglx004', 4, '1');
-- Catalogue types (027, CtrlDirectoryTypeManage): mllx001 and 002 the public catalogues (the batch
-- one is 002, FrmPurItemsTree), mllx003 a department's catalogue.
INSERT INTO [BASE_DATA] ([BASE_DATA_ID], [BASE_DATA_TYPE_ID], [DATA_NAME], [DATA_CODE], [SORT_INFO], [IS_AVAILABLE]) VALUES ('mllx001', '027', '集中采购目录', 'mllx001', 1, '1');
INSERT INTO [BASE_DATA] ([BASE_DATA_ID], [BASE_DATA_TYPE_ID], [DATA_NAME], [DATA_CODE], [SORT_INFO], [IS_AVAILABLE]) VALUES ('mllx002', '027', '批量集中采购目录', 'mllx002', 2, '1');
INSERT INTO [BASE_DATA] ([BASE_DATA_ID], [BASE_DATA_TYPE_ID], [DATA_NAME], [DATA_CODE], [SORT_INFO], [IS_AVAILABLE]) VALUES ('mllx003', '027', '部门集中采购目录', 'mllx003', 3, '1');
-- Department configuration types (030, CtrlPurItemConfigDetailDept's designer items).
INSERT INTO [BASE_DATA] ([BASE_DATA_ID], [BASE_DATA_TYPE_ID], [DATA_NAME], [DATA_CODE], [SORT_INFO], [IS_AVAILABLE]) VALUES ('bmpzfl001', '030', '部门普通配置', 'bmpzfl001', 1, '1');
INSERT INTO [BASE_DATA] ([BASE_DATA_ID], [BASE_DATA_TYPE_ID], [DATA_NAME], [DATA_CODE], [SORT_INFO], [IS_AVAILABLE]) VALUES ('bmpzfl002', '030', '部门专用配置', 'bmpzfl002', 2, '1');
-- Areas (MB_AREA, CtrlAreaTree: GB/T 2260 codes, a county under its city xxxx00, a city under its
-- province xx0000): the provinces, so that a consignee's required area can be chosen.
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('110000', '北京市', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('120000', '天津市', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('130000', '河北省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('140000', '山西省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('150000', '内蒙古自治区', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('210000', '辽宁省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('220000', '吉林省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('230000', '黑龙江省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('310000', '上海市', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('320000', '江苏省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('330000', '浙江省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('340000', '安徽省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('350000', '福建省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('360000', '江西省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('370000', '山东省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('410000', '河南省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('420000', '湖北省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('430000', '湖南省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('440000', '广东省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('450000', '广西壮族自治区', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('460000', '海南省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('500000', '重庆市', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('510000', '四川省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('520000', '贵州省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('530000', '云南省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('540000', '西藏自治区', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('610000', '陕西省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('620000', '甘肃省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('630000', '青海省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('640000', '宁夏回族自治区', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('650000', '新疆维吾尔自治区', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('710000', '台湾省', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('810000', '香港特别行政区', '1');
INSERT INTO [MB_AREA] ([CODE], [NAME], [LEVEL]) VALUES ('820000', '澳门特别行政区', '1');

-- The program's fixed code lists (BASE_ENUM_DATA by TYPE, read by SysFormat and the combo and
-- radio helpers; no import job brings them in): yes/no, the states of plans and applications
-- (ZENROVIA.Comm.ProcurePlanStateEnum), the approval application types
-- (ZENROVIA.Comm.SysEnum.ApplyTypeEnum, T_2_APPLY_MAIN.TYPE), a research plan's equipment 国内有无
-- (ISHOME, IMPORT_PROJ_INFO.IS_HOME_PRES: 有 / 无 coded as YESNO) and the research units
-- (STU_OR_REG, PURCHASE_UNIT.IS_STU_OR_RES as the research plan and grant screens compare it).
INSERT INTO [BASE_ENUM_DATA] ([ID], [MC], [TYPE], [IS_VALID], [SEQ]) VALUES
  ('0', '否', 'YESNO', 1, 1),
  ('1', '是', 'YESNO', 1, 2),
  ('-1', '已作废', 'CGJHZT', 1, 0),
  ('0', '编制中', 'CGJHZT', 1, 1),
  ('1', '编制完成', 'CGJHZT', 1, 2),
  ('2', '待审核', 'CGJHZT', 1, 3),
  ('3', '已审核通过', 'CGJHZT', 1, 4),
  ('4', '已退回', 'CGJHZT', 1, 5),
  ('5', '待上报', 'CGJHZT', 1, 6),
  ('6', '已批复', 'CGJHZT', 1, 7),
  ('7', '已生成采购', 'CGJHZT', 1, 8),
  ('8', '已变更', 'CGJHZT', 1, 9),
  ('10', '已备案', 'CGJHZT', 1, 10),
  ('11', '已转办', 'CGJHZT', 1, 11),
  ('0', '采购申请', 'SPSQLX', 1, 1),
  ('1', '即采即供', 'SPSQLX', 1, 2),
  ('2', '续租', 'SPSQLX', 1, 3),
  ('3', '跨年', 'SPSQLX', 1, 4),
  ('4', '单一来源', 'SPSQLX', 1, 5),
  ('7', '变更', 'SPSQLX', 1, 6),
  ('8', '复审', 'SPSQLX', 1, 7),
  ('9', '审批', 'SPSQLX', 1, 8),
  ('10', '部分进口', 'SPSQLX', 1, 9),
  ('11', '部分进口（替换）', 'SPSQLX', 1, 10),
  ('1', '有', 'ISHOME', 1, 1),
  ('0', '无', 'ISHOME', 1, 2),
  ('1', '中央高校', 'STU_OR_REG', 1, 1),
  ('2', '科研院所', 'STU_OR_REG', 1, 2);

-- The code lists the statistics read by code (信息统计: the sheets list the rows of a type and sum the
-- executions under each; the report SQL names the codes), which the execution and plan editors offer
-- and no import job brings in. Names from the code's own captions, comments and SQL.
-- Organisation forms (007): the 集中采购f/部门集中采购f/分散采购f columns of the report SQL.
-- Procurement methods (009) and those changed from public tender (011): the sheets sort them by code
-- (cgfs00N, bgcgfs00N) and match the names the organisation-form sheet lists; cgfs003001 and
-- bgcgfs002001 (竞争性磋商) and cgfs006001 (网上竞价 under 协议供货) as the SQL adds them up.
-- Implementation forms (008: the centralized sheets count ssxs001 as batch, ssxs005 as non-batch
-- purchases; 批量采购是 ssxs001), places of origin (024, cdlx002 是进口), supplier sizes (025, the execution editors' items from
-- 2015), special properties (035, 监狱企业 tsxz001 and 其他 tsxz009 as the editors set them),
-- service kinds (036, as the editors set them from the item's service type), pay kinds (002,
-- zclx001/002 as the budget import maps 基本支出/项目支出) and fund types (005, zjxz001-003 as the
-- budget import maps 一般预算/基金/财政专户; the plan summaries count them as budget funds).
INSERT INTO [BASE_DATA] ([BASE_DATA_ID], [BASE_DATA_TYPE_ID], [DATA_NAME], [DATA_CODE], [SORT_INFO], [IS_AVAILABLE]) VALUES
  ('zzxs001', '007', '集中采购', 'zzxs001', 1, '1'),
  ('zzxs002', '007', '部门集中采购', 'zzxs002', 2, '1'),
  ('zzxs003', '007', '分散采购', 'zzxs003', 3, '1'),
  ('cgfs001', '009', '公开招标', 'cgfs001', 1, '1'),
  ('cgfs002', '009', '邀请招标', 'cgfs002', 2, '1'),
  ('cgfs003', '009', '竞争性谈判', 'cgfs003', 3, '1'),
  ('cgfs003001', '009', '竞争性磋商', 'cgfs003001', 4, '1'),
  ('cgfs004', '009', '询价', 'cgfs004', 5, '1'),
  ('cgfs005', '009', '单一来源', 'cgfs005', 6, '1'),
  ('cgfs006', '009', '协议供货', 'cgfs006', 7, '1'),
  ('cgfs006001', '009', '协议供货-网上竞价', 'cgfs006001', 8, '1'),
  ('cgfs007', '009', '定点采购', 'cgfs007', 9, '1'),
  ('bgcgfs001', '011', '邀请招标-由公开招标方式改变', 'bgcgfs001', 1, '1'),
  ('bgcgfs002', '011', '竞争性谈判-由公开招标方式改变', 'bgcgfs002', 2, '1'),
  ('bgcgfs002001', '011', '竞争性磋商-由公开招标方式改变', 'bgcgfs002001', 3, '1'),
  ('bgcgfs003', '011', '询价-由公开招标方式改变', 'bgcgfs003', 4, '1'),
  ('bgcgfs004', '011', '单一来源-由公开招标方式改变', 'bgcgfs004', 5, '1'),
  ('ssxs001', '008', '批量采购', 'ssxs001', 1, '1'),
  ('ssxs005', '008', '非批量采购', 'ssxs005', 2, '1'),
  ('cdlx001', '024', '国内', 'cdlx001', 1, '1'),
  ('cdlx002', '024', '进口', 'cdlx002', 2, '1'),
  ('gysgm002', '025', '小微企业', 'gysgm002', 1, '1'),
  ('gysgm003', '025', '中型企业', 'gysgm003', 2, '1'),
  ('gysgm004', '025', '大型企业', 'gysgm004', 3, '1'),
  ('tsxz001', '035', '监狱企业', 'tsxz001', 1, '1'),
  ('tsxz009', '035', '其他', 'tsxz009', 2, '1'),
  ('fwlxmlb001', '036', '保障政府自身运转', 'fwlxmlb001', 1, '1'),
  ('fwlxmlb002', '036', '政府履行职能服务', 'fwlxmlb002', 2, '1'),
  ('fwlxmlb003', '036', '向社会提供公共服务', 'fwlxmlb003', 3, '1'),
  ('zclx001', '002', '基本支出', 'zclx001', 1, '1'),
  ('zclx002', '002', '项目支出', 'zclx002', 2, '1'),
  ('zjxz001', '005', '一般预算', 'zjxz001', 1, '1'),
  ('zjxz002', '005', '基金', 'zjxz002', 2, '1'),
  ('zjxz003', '005', '财政专户', 'zjxz003', 3, '1');

-- The code lists the budget, unit and plan editors cannot do their jobs without on a new database,
-- none of which a package brings (the approval-version package brings the courses, COURSE_INFO).
-- Only the codes the code names, named from its captions, comments and designers.
-- The budget editor (预算指标管理 新增: each list a required choice; the budget view reads every
-- budget's codes by name): 指标类型 (001) zblx001 预算数 as the Excel import and the editor's
-- sub-type rule name it, zblx002 二上预算数 (the designer's item; the plan editors' 二上预算) and
-- zblx003 临时预算, which the plan editors refuse with it once the formal budget is out; 预算来源
-- (003) ysly001 当年预算 and ysly002 上年结余 as the Excel import maps them; 密级 (004) mj001 非密,
-- the import's default (the designer's first item; the system is 非涉密); 资金性质 (005) zjxz004
-- 非财政性资金 and zjxz005 项目概算 as the Excel import maps them, zjxz006 非指标性财政性资金 as the
-- plan's budget list labels it (the editor offers only the first three); 预算子类型 (006, BaseDataBll's
-- yszl codes) yszl001 年初预算 and yszl002 调整追加预算, the designer's items in their order (yszl003
-- has no name); 手工预算类型 (034) yslx005 粮油项目, the kind the editor takes without attachments.
-- Unit grades (019, ORG_GRADE '1'-'7' as PurchaseUnitBll reads them, named by its comments): a new
-- purchasing unit takes its grade from this list. Configuration classes (029, BaseDataBll.pzfl001-003,
-- the items of the plan's configuration choice, which the list replaces).
INSERT INTO [BASE_DATA] ([BASE_DATA_ID], [BASE_DATA_TYPE_ID], [DATA_NAME], [DATA_CODE], [SORT_INFO], [IS_AVAILABLE]) VALUES
  ('zblx001', '001', '预算数', 'zblx001', 1, '1'),
  ('zblx002', '001', '二上预算数', 'zblx002', 2, '1'),
  ('zblx003', '001', '临时预算', 'zblx003', 3, '1'),
  ('ysly001', '003', '当年预算', 'ysly001', 1, '1'),
  ('ysly002', '003', '上年结余', 'ysly002', 2, '1'),
  ('mj001', '004', '非密', 'mj001', 1, '1'),
  ('zjxz004', '005', '非财政性资金', 'zjxz004', 4, '1'),
  ('zjxz005', '005', '项目概算', 'zjxz005', 5, '1'),
  ('zjxz006', '005', '非指标性财政性资金', 'zjxz006', 6, '1'),
  ('yszl001', '006', '年初预算', 'yszl001', 1, '1'),
  ('yszl002', '006', '调整追加预算', 'yszl002', 2, '1'),
  ('yslx005', '034', '粮油项目', 'yslx005', 1, '1'),
  ('1', '019', '一级预算单位', '1', 1, '1'),
  ('2', '019', '二级预算单位', '2', 2, '1'),
  ('3', '019', '本级采购单位', '3', 3, '1'),
  ('4', '019', '一级基层采购单位', '4', 4, '1'),
  ('5', '019', '二级基层预算单位', '5', 5, '1'),
  ('6', '019', '兼一级预算一级基层', '6', 6, '1'),
  ('7', '019', '兼二级预算二级基层', '7', 7, '1'),
  ('pzfl001', '029', '中央配置', 'pzfl001', 1, '1'),
  ('pzfl002', '029', '部门通用配置', 'pzfl002', 2, '1'),
  ('pzfl003', '029', '部门专用配置', 'pzfl003', 3, '1');

-- 合同状态 (022, 执行情况编制 and 地方预算单位执行情况编制: their rules key on the names 执行中, which asks
-- for the planned finish date, and 执行完成, the actual one; the editor's default is the second) and
-- 二级项目分类 (037, required of a 项目支出 budget in 预算指标管理 新增; named as its list's designer items).
-- The code names no codes of these two: they take their lists' initials, as the lists above do.
INSERT INTO [BASE_DATA] ([BASE_DATA_ID], [BASE_DATA_TYPE_ID], [DATA_NAME], [DATA_CODE], [SORT_INFO], [IS_AVAILABLE]) VALUES
  ('htzt001', '022', '执行中', 'htzt001', 1, '1'),
  ('htzt002', '022', '执行完成', 'htzt002', 2, '1'),
  ('ejxmfl001', '037', '年初预算', 'ejxmfl001', 1, '1'),
  ('ejxmfl002', '037', '调整追加预算', 'ejxmfl002', 2, '1');
