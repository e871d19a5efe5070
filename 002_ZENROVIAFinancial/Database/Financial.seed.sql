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
