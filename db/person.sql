-- The person database, as SQL Server takes it. The SQL Server stand-in (stubs/SqlServer) runs it on a
-- new database file. Column order matters where the code reads by position (tblCompany, Case子类).
CREATE TABLE [tblUser] (
    [UserID] int IDENTITY(1,1) NOT NULL,
    [UserName] nvarchar(50) NULL,
    [Psw] nvarchar(50) NULL,
    [职务] float NULL DEFAULT 0,
    [性别] nvarchar(10) NULL,
    [员工类型] nvarchar(50) NULL,
    [年龄] nvarchar(10) NULL,
    [所属公司] nvarchar(50) NULL,
    [备注] nvarchar(500) NULL,
    [KIND] nvarchar(10) NULL,
    [联系方式] nvarchar(50) NULL,
    [电话] nvarchar(50) NULL,
    [邮件] nvarchar(50) NULL,
    [isApply] int NOT NULL DEFAULT 0,
    [vip] int NOT NULL DEFAULT 0
)
GO
CREATE TABLE [tblCompany] (
    [id] int IDENTITY(1,1) NOT NULL,
    [名称] nvarchar(50) NULL,
    [类型] nvarchar(50) NULL,
    [邮编] nvarchar(10) NULL,
    [地址] nvarchar(100) NULL,
    [电话] nvarchar(50) NULL,
    [简介] ntext NULL
)
GO
CREATE TABLE [企业类型] ([id] int IDENTITY(1,1) NOT NULL, [sName] nvarchar(50) NULL, [iDesc] int NULL)
GO
CREATE TABLE [CaseState] ([id] int IDENTITY(1,1) NOT NULL, [sName] nvarchar(50) NULL, [iDesc] int NULL)
GO
CREATE TABLE [员工类型] ([id] int IDENTITY(1,1) NOT NULL, [名称] nvarchar(50) NULL, [排序] int NULL)
GO
CREATE TABLE [Case类型] ([id] int IDENTITY(1,1) NOT NULL, [名称] nvarchar(50) NULL)
GO
CREATE TABLE [Case子类] ([id] int IDENTITY(1,1) NOT NULL, [Case子类名称] nvarchar(50) NULL, [所属大类] nvarchar(50) NULL)
GO
CREATE TABLE [tblCase] (
    [id] int IDENTITY(1,1) NOT NULL,
    [SubCategoryID] int NULL,
    [CaseLog] ntext NULL,
    [SolotionDesc] ntext NULL,
    [Source] nvarchar(20) NULL,
    [Priority] nvarchar(20) NULL,
    [Status] nvarchar(50) NULL,
    [UserID] int NULL,
    [EngineerUserID] int NULL,
    [BackUpEngineerUserID] int NULL,
    [currtUserID] int NULL,
    [isDate] datetime NULL DEFAULT (getdate())
)
GO
CREATE TABLE [服务] (
    [id] int IDENTITY(1,1) NOT NULL,
    [服务名称] nvarchar(50) NULL,
    [所属大类] nvarchar(50) NULL,
    [价格] float NULL DEFAULT 0,
    [库存数] int NULL DEFAULT 0
)
GO
CREATE TABLE [tblDeail] ([id] int IDENTITY(1,1) NOT NULL, [SubjectID] int NULL, [UserID] int NULL, [Count] int NULL)
GO
CREATE TABLE [tblFeedback] ([id] int IDENTITY(1,1) NOT NULL, [SubjectID] int NULL, [UserID] int NULL, [Count] int NULL)
GO
CREATE TABLE [职务] ([id] int IDENTITY(1,1) NOT NULL, [名称] nvarchar(50) NULL, [职务] float NULL)
GO
CREATE TABLE [admin] ([id] int IDENTITY(1,1) NOT NULL, [username] nvarchar(20) NULL, [userpass] nvarchar(50) NULL)
GO
CREATE TABLE [news] ([id] int IDENTITY(1,1) NOT NULL, [kind] int NULL, [isState] int NULL)
GO
CREATE TABLE [tblLeaveWord] ([id] int IDENTITY(1,1) NOT NULL, [isId] nvarchar(20) NULL, [isNote] nvarchar(500) NULL, [isUser] nvarchar(50) NULL)
GO
CREATE VIEW [viwCase] AS
SELECT c.[id], c.[SubCategoryID], c.[CaseLog], c.[SolotionDesc], c.[Source], c.[Priority], c.[Status],
       c.[UserID], c.[EngineerUserID], c.[BackUpEngineerUserID], c.[currtUserID], c.[isDate],
       s.[Case子类名称], s.[所属大类], u.[UserName], u.[所属公司], co.[类型],
       e.[UserName] AS [EUserName], cu.[UserName] AS [CUserName], b.[UserName] AS [BUserName]
FROM [tblCase] c
LEFT JOIN [Case子类] s ON s.[id] = c.[SubCategoryID]
LEFT JOIN [tblUser] u ON u.[UserID] = c.[UserID]
LEFT JOIN [tblCompany] co ON co.[名称] = u.[所属公司]
LEFT JOIN [tblUser] e ON e.[UserID] = c.[EngineerUserID]
LEFT JOIN [tblUser] cu ON cu.[UserID] = c.[currtUserID]
LEFT JOIN [tblUser] b ON b.[UserID] = c.[BackUpEngineerUserID]
GO
CREATE VIEW [view1] AS
SELECT d.[id], d.[SubjectID], d.[UserID], d.[Count], u.[UserName], s.[服务名称], s.[所属大类], s.[价格], s.[库存数]
FROM [tblDeail] d
LEFT JOIN [tblUser] u ON u.[UserID] = d.[UserID]
LEFT JOIN [服务] s ON s.[id] = d.[SubjectID]
GO
INSERT INTO [员工类型] ([名称], [排序]) VALUES ('工程师', 1);
INSERT INTO [员工类型] ([名称], [排序]) VALUES ('话务员', 2);
INSERT INTO [员工类型] ([名称], [排序]) VALUES ('普通员工', 3);
INSERT INTO [服务] ([服务名称], [所属大类], [价格], [库存数]) VALUES ('打印机维修', '硬件', 50, 10);
INSERT INTO [服务] ([服务名称], [所属大类], [价格], [库存数]) VALUES ('系统安装', '软件', 20, 10);
GO
