-- Seed rows of Data/Financial.mdb, read by the build after Financial.schema.sql.
-- The built-in administrator: without a unit (Org_Id) and operator name, so that the first start
-- asks for them (FrmAdminInit); no password, as nothing in the program sets one.
INSERT INTO [Users] ([Operator_Code]) VALUES ('admin');
