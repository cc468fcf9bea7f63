-- 基础系统：建表与初始数据（数据库文件不存在时由 DbHelper.OpenOrCreateDatabase 执行）。
-- Guid 存为小写文本，时间存为 'yyyy-MM-dd HH:mm:ss.fff' 文本。admin 的密码由程序建库时加密写入。

CREATE TABLE Sys_User (
    UserId TEXT PRIMARY KEY,
    UserCode TEXT,
    UserName TEXT,
    Password TEXT,
    OrgId TEXT,
    OrgName TEXT,
    Sex INTEGER,
    QuickCode TEXT,
    Email TEXT,
    Mobile TEXT,
    Telephone TEXT,
    AuditStatus INTEGER,
    EnableMark INTEGER,
    DeleteMark INTEGER,
    Memo TEXT,
    CreateTime TEXT,
    CreateUserId TEXT,
    CreateUserName TEXT,
    ModifyTime TEXT,
    ModifyUserId TEXT,
    ModifyUserName TEXT
);

CREATE TABLE Sys_Role (
    RoleId TEXT PRIMARY KEY,
    RoleCode TEXT,
    RoleName TEXT,
    OrgId TEXT,
    OrgName TEXT,
    Category TEXT,
    CategoryName TEXT,
    QuickCode TEXT,
    SortCode INTEGER,
    IsAllowEdit INTEGER,
    IsAllowDelete INTEGER,
    EnableMark INTEGER,
    DeleteMark INTEGER,
    Memo TEXT,
    CreateTime TEXT,
    CreateUserId TEXT,
    CreateUserName TEXT,
    ModifyTime TEXT,
    ModifyUserId TEXT,
    ModifyUserName TEXT
);

CREATE TABLE Sys_Organization (
    OrgId TEXT PRIMARY KEY,
    ParentOrgId TEXT,
    OrgCode TEXT,
    OrgName TEXT,
    OrgShortName TEXT,
    QuickCode TEXT,
    Category TEXT,
    CategoryName TEXT,
    SortCode INTEGER,
    IsAllowEdit INTEGER,
    IsAllowDelete INTEGER,
    EnableMark INTEGER,
    DeleteMark INTEGER,
    Memo TEXT,
    CreateTime TEXT,
    CreateUserId TEXT,
    CreateUserName TEXT,
    ModifyTime TEXT,
    ModifyUserId TEXT,
    ModifyUserName TEXT
);

CREATE TABLE Sys_Module (
    ModuleId TEXT PRIMARY KEY,
    ParentModuleId TEXT,
    ModuleCode TEXT,
    ModuleName TEXT,
    QuickCode TEXT,
    ModuleType INTEGER,
    FormName TEXT,
    AssemblyName TEXT,
    Param TEXT,
    ImageIndex TEXT,
    SelectedImageIndex TEXT,
    SortCode INTEGER,
    IsExpand INTEGER,
    IsAllowEdit INTEGER,
    IsAllowDelete INTEGER,
    EnableMark INTEGER,
    DeleteMark INTEGER,
    Memo TEXT,
    CreateTime TEXT,
    CreateUserId TEXT,
    CreateUserName TEXT,
    ModifyTime TEXT,
    ModifyUserId TEXT,
    ModifyUserName TEXT
);

CREATE TABLE Sys_Button (
    ButtonId TEXT PRIMARY KEY,
    ModuleId TEXT,
    ModuleName TEXT,
    ButtonCode TEXT,
    ButtonName TEXT,
    QuickCode TEXT,
    SortCode INTEGER,
    IsAllowEdit INTEGER,
    IsAllowDelete INTEGER,
    DeleteMark INTEGER,
    Memo TEXT,
    CreateTime TEXT,
    CreateUserId TEXT,
    CreateUserName TEXT,
    ModifyTime TEXT,
    ModifyUserId TEXT,
    ModifyUserName TEXT
);

CREATE TABLE Sys_DicItem (
    DataItemId TEXT PRIMARY KEY,
    ParentId TEXT,
    ItemCode TEXT,
    ItemName TEXT,
    QuickCode TEXT,
    SortCode INTEGER,
    IsAllowEdit INTEGER,
    IsAllowDelete INTEGER,
    EnableMark INTEGER,
    DeleteMark INTEGER,
    Memo TEXT,
    CreateTime TEXT,
    CreateUserId TEXT,
    CreateUserName TEXT,
    ModifyTime TEXT,
    ModifyUserId TEXT,
    ModifyUserName TEXT
);

CREATE TABLE Sys_DicItemDetail (
    ItemDetailId TEXT PRIMARY KEY,
    DataItemId TEXT,
    ParentItemDetailId TEXT,
    ItemCode TEXT,
    ItemName TEXT,
    ItemValue TEXT,
    ValueType INTEGER,
    QuickCode TEXT,
    SortCode INTEGER,
    IsDefault INTEGER,
    IsAllowEdit INTEGER,
    IsAllowDelete INTEGER,
    EnableMark INTEGER,
    DeleteMark INTEGER,
    Memo TEXT,
    CreateTime TEXT,
    CreateUserId TEXT,
    CreateUserName TEXT,
    ModifyTime TEXT,
    ModifyUserId TEXT,
    ModifyUserName TEXT
);

CREATE TABLE Sys_Config (
    ConfigId TEXT PRIMARY KEY,
    ItemCode TEXT,
    ItemDes TEXT,
    ItemValue TEXT,
    ValueDes TEXT,
    ValueType INTEGER,
    SortCode INTEGER,
    IsAllowEdit INTEGER,
    IsAllowDelete INTEGER,
    EnableMark INTEGER,
    DeleteMark INTEGER,
    Memo TEXT,
    CreateTime TEXT,
    CreateUserId TEXT,
    CreateUserName TEXT,
    ModifyTime TEXT,
    ModifyUserId TEXT,
    ModifyUserName TEXT
);

CREATE TABLE Sys_LoginLog (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    UserName TEXT,
    NickName TEXT,
    Status INTEGER,
    LoginTime TEXT,
    IP TEXT,
    DeviceType INTEGER,
    SystemInfo TEXT,
    Message TEXT,
    Area TEXT,
    CreateTime TEXT
);

CREATE TABLE Sys_OperateLog (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    EventName TEXT,
    TableName TEXT,
    ActionType INTEGER,
    UserName TEXT,
    ModuleName TEXT,
    Msg TEXT,
    ClientIP TEXT,
    LogTime TEXT,
    CreateTime TEXT
);

CREATE TABLE Sys_Permission (
    PermissionId TEXT PRIMARY KEY,
    ObjectId TEXT,
    Category INTEGER,
    ItemType INTEGER,
    ItemId TEXT,
    ModuleId TEXT,
    CreateUserId TEXT,
    CreateUserName TEXT,
    CreateTime TEXT
);

CREATE TABLE Sys_UserRelation (
    UserRelationId TEXT PRIMARY KEY,
    UserId TEXT,
    ObjectId TEXT,
    ObjectName TEXT,
    Category INTEGER,
    CreateUserId TEXT,
    CreateUserName TEXT,
    CreateTime TEXT
);

-- 初始数据

-- 根机构
INSERT INTO Sys_Organization (OrgId, ParentOrgId, OrgCode, OrgName, OrgShortName, QuickCode, SortCode, IsAllowEdit, IsAllowDelete, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('10000000-0000-0000-0000-000000000001', '00000000-0000-0000-0000-000000000000', 'ROOT', '总公司', '总公司', 'ZGS', 1, 1, 0, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');

-- 超级管理员（密码 admin，建库时由程序写入加密值）
INSERT INTO Sys_User (UserId, UserCode, UserName, Password, OrgId, OrgName, Sex, QuickCode, AuditStatus, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('20000000-0000-0000-0000-000000000001', 'admin', '超级管理员', '', '10000000-0000-0000-0000-000000000001', '总公司', 1, 'CJGLY', 1, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');

-- 数据字典：角色分类（DicCategoryCode.AuthorityType）
INSERT INTO Sys_DicItem (DataItemId, ParentId, ItemCode, ItemName, QuickCode, SortCode, IsAllowEdit, IsAllowDelete, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('30000000-0000-0000-0000-000000000001', '00000000-0000-0000-0000-000000000000', 'AuthorityType', '角色分类', 'JSFL', 1, 1, 0, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');
INSERT INTO Sys_DicItemDetail (ItemDetailId, DataItemId, ParentItemDetailId, ItemCode, ItemName, ItemValue, ValueType, QuickCode, SortCode, IsDefault, IsAllowEdit, IsAllowDelete, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('30000000-0000-0000-0000-000000000011', '30000000-0000-0000-0000-000000000001', '30000000-0000-0000-0000-000000000001', 'System', '系统角色', '1', 0, 'XTJS', 1, 1, 1, 0, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');
INSERT INTO Sys_DicItemDetail (ItemDetailId, DataItemId, ParentItemDetailId, ItemCode, ItemName, ItemValue, ValueType, QuickCode, SortCode, IsDefault, IsAllowEdit, IsAllowDelete, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('30000000-0000-0000-0000-000000000012', '30000000-0000-0000-0000-000000000001', '30000000-0000-0000-0000-000000000001', 'Business', '业务角色', '2', 0, 'YWJS', 2, 0, 1, 0, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');

-- 模块（菜单）：ModuleType 0 = 菜单，1 = 模块
INSERT INTO Sys_Module (ModuleId, ParentModuleId, ModuleCode, ModuleName, QuickCode, ModuleType, FormName, AssemblyName, SortCode, IsExpand, IsAllowEdit, IsAllowDelete, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('40000000-0000-0000-0000-000000000001', '00000000-0000-0000-0000-000000000000', 'SystemManage', '系统管理', 'XTGL', 0, NULL, NULL, 1, 1, 1, 0, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');
INSERT INTO Sys_Module (ModuleId, ParentModuleId, ModuleCode, ModuleName, QuickCode, ModuleType, FormName, AssemblyName, SortCode, IsExpand, IsAllowEdit, IsAllowDelete, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('40000000-0000-0000-0000-000000000011', '40000000-0000-0000-0000-000000000001', 'User', '用户管理', 'YHGL', 1, 'Ping.EntityFramework.BaseSystem.UI.Forms.frmUser', 'Ping.EntityFramework.BaseSystem', 1, 0, 1, 0, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');
INSERT INTO Sys_Module (ModuleId, ParentModuleId, ModuleCode, ModuleName, QuickCode, ModuleType, FormName, AssemblyName, SortCode, IsExpand, IsAllowEdit, IsAllowDelete, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('40000000-0000-0000-0000-000000000012', '40000000-0000-0000-0000-000000000001', 'Role', '角色管理', 'JSGL', 1, 'Ping.EntityFramework.BaseSystem.UI.Forms.frmRole', 'Ping.EntityFramework.BaseSystem', 2, 0, 1, 0, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');
INSERT INTO Sys_Module (ModuleId, ParentModuleId, ModuleCode, ModuleName, QuickCode, ModuleType, FormName, AssemblyName, SortCode, IsExpand, IsAllowEdit, IsAllowDelete, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('40000000-0000-0000-0000-000000000013', '40000000-0000-0000-0000-000000000001', 'Organization', '组织机构', 'ZZJG', 1, 'Ping.EntityFramework.BaseSystem.UI.Forms.frmOrganization', 'Ping.EntityFramework.BaseSystem', 3, 0, 1, 0, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');
INSERT INTO Sys_Module (ModuleId, ParentModuleId, ModuleCode, ModuleName, QuickCode, ModuleType, FormName, AssemblyName, SortCode, IsExpand, IsAllowEdit, IsAllowDelete, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('40000000-0000-0000-0000-000000000014', '40000000-0000-0000-0000-000000000001', 'Module', '模块管理', 'MKGL', 1, 'Ping.EntityFramework.BaseSystem.UI.Forms.frmModule', 'Ping.EntityFramework.BaseSystem', 4, 0, 1, 0, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');
INSERT INTO Sys_Module (ModuleId, ParentModuleId, ModuleCode, ModuleName, QuickCode, ModuleType, FormName, AssemblyName, SortCode, IsExpand, IsAllowEdit, IsAllowDelete, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('40000000-0000-0000-0000-000000000015', '40000000-0000-0000-0000-000000000001', 'Dictionary', '数据字典', 'SJZD', 1, 'Ping.EntityFramework.BaseSystem.UI.Forms.DictionaryForm', 'Ping.EntityFramework.BaseSystem', 5, 0, 1, 0, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');
INSERT INTO Sys_Module (ModuleId, ParentModuleId, ModuleCode, ModuleName, QuickCode, ModuleType, FormName, AssemblyName, SortCode, IsExpand, IsAllowEdit, IsAllowDelete, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('40000000-0000-0000-0000-000000000016', '40000000-0000-0000-0000-000000000001', 'Config', '系统参数', 'XTCS', 1, 'Ping.EntityFramework.BaseSystem.UI.Forms.frmConfigEdit', 'Ping.EntityFramework.BaseSystem', 6, 0, 1, 0, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');
INSERT INTO Sys_Module (ModuleId, ParentModuleId, ModuleCode, ModuleName, QuickCode, ModuleType, FormName, AssemblyName, SortCode, IsExpand, IsAllowEdit, IsAllowDelete, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('40000000-0000-0000-0000-000000000017', '40000000-0000-0000-0000-000000000001', 'LocalSet', '本地设置', 'BDSZ', 1, 'Ping.EntityFramework.BaseSystem.UI.frmLocalSet', 'Ping.EntityFramework.BaseSystem', 7, 0, 1, 0, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');
INSERT INTO Sys_Module (ModuleId, ParentModuleId, ModuleCode, ModuleName, QuickCode, ModuleType, FormName, AssemblyName, SortCode, IsExpand, IsAllowEdit, IsAllowDelete, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('40000000-0000-0000-0000-000000000002', '00000000-0000-0000-0000-000000000000', 'LogManage', '日志管理', 'RZGL', 0, NULL, NULL, 2, 1, 1, 0, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');
INSERT INTO Sys_Module (ModuleId, ParentModuleId, ModuleCode, ModuleName, QuickCode, ModuleType, FormName, AssemblyName, SortCode, IsExpand, IsAllowEdit, IsAllowDelete, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('40000000-0000-0000-0000-000000000018', '40000000-0000-0000-0000-000000000002', 'LoginLog', '登录日志', 'DLRZ', 1, 'Ping.EntityFramework.BaseSystem.UI.Forms.frmLoginLog', 'Ping.EntityFramework.BaseSystem', 1, 0, 1, 0, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');
INSERT INTO Sys_Module (ModuleId, ParentModuleId, ModuleCode, ModuleName, QuickCode, ModuleType, FormName, AssemblyName, SortCode, IsExpand, IsAllowEdit, IsAllowDelete, EnableMark, DeleteMark, CreateTime, CreateUserId, CreateUserName)
VALUES ('40000000-0000-0000-0000-000000000019', '40000000-0000-0000-0000-000000000002', 'OperateLog', '操作日志', 'CZRZ', 1, 'Ping.EntityFramework.BaseSystem.UI.Forms.frmOperateLog', 'Ping.EntityFramework.BaseSystem', 2, 0, 1, 0, 1, 0, '2024-01-01 00:00:00.000', '20000000-0000-0000-0000-000000000001', '超级管理员');
