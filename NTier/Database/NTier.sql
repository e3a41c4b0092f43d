-- NTier schema for SQL Server: one table per entity and the autogen_ procedures that the
-- DataAccess classes call. Parameters that may be null default to NULL.

CREATE TABLE [action] (
	[action_id] int IDENTITY(1,1) PRIMARY KEY,
	[name] nvarchar(255) NOT NULL,
	[description] nvarchar(max) NULL
)
GO
CREATE PROCEDURE autogen_action_Insert @name nvarchar(255) = NULL, @description nvarchar(max) = NULL
AS
INSERT INTO [action] ([name], [description]) VALUES (@name, @description);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_action_Update @action_id int, @name nvarchar(255) = NULL, @description nvarchar(max) = NULL
AS
UPDATE [action] SET [name] = @name, [description] = @description WHERE [action_id] = @action_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_action_Delete @action_id int
AS
DELETE FROM [action] WHERE [action_id] = @action_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_action_Select @action_id int
AS
SELECT [action_id], [name], [description] FROM [action] WHERE [action_id] = @action_id
GO
CREATE PROCEDURE autogen_action_SelectAll
AS
SELECT [action_id], [name], [description] FROM [action]
GO

CREATE TABLE [action_history] (
	[action_history_id] int IDENTITY(1,1) PRIMARY KEY,
	[action_id] int NOT NULL,
	[datetime] datetime NULL,
	[successfull] bit NULL,
	[success_message] nvarchar(255) NULL
)
GO
CREATE PROCEDURE autogen_action_history_Insert @action_id int, @datetime datetime = NULL, @successfull bit = NULL, @success_message nvarchar(255) = NULL
AS
INSERT INTO [action_history] ([action_id], [datetime], [successfull], [success_message]) VALUES (@action_id, @datetime, @successfull, @success_message);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_action_history_Update @action_history_id int, @action_id int, @datetime datetime = NULL, @successfull bit = NULL, @success_message nvarchar(255) = NULL
AS
UPDATE [action_history] SET [action_id] = @action_id, [datetime] = @datetime, [successfull] = @successfull, [success_message] = @success_message WHERE [action_history_id] = @action_history_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_action_history_Delete @action_history_id int
AS
DELETE FROM [action_history] WHERE [action_history_id] = @action_history_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_action_history_DeleteByActionId @action_id int
AS
DELETE FROM [action_history] WHERE [action_id] = @action_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_action_history_Select @action_history_id int
AS
SELECT [action_history_id], [action_id], [datetime], [successfull], [success_message] FROM [action_history] WHERE [action_history_id] = @action_history_id
GO
CREATE PROCEDURE autogen_action_history_SelectAll
AS
SELECT [action_history_id], [action_id], [datetime], [successfull], [success_message] FROM [action_history]
GO
CREATE PROCEDURE autogen_action_history_SelectByActionId @action_id int
AS
SELECT [action_history_id], [action_id], [datetime], [successfull], [success_message] FROM [action_history] WHERE [action_id] = @action_id
GO

CREATE TABLE [AdministrativeTime] (
	[AdministrativeTimeId] int IDENTITY(1,1) PRIMARY KEY,
	[CompanyId] int NULL,
	[DepartmentId] int NULL,
	[WorkType] int NOT NULL,
	[isActive] bit NOT NULL,
	[IsWorkBalanced] bit NOT NULL,
	[IsBudgetControlled] bit NOT NULL,
	[IsPayable] bit NOT NULL,
	[Category] nvarchar(255) NOT NULL,
	[isDefault] bit NOT NULL,
	[OrganizationId] int NOT NULL,
	[isGlobalForCompany] bit NULL,
	[isGlobalForDepartment] bit NOT NULL,
	[CategoryLanguageKey] nvarchar(255) NULL,
	[PercentOvertime] decimal(18, 4) NOT NULL,
	[View] smallint NOT NULL,
	[ImportToProjectPlan] bit NOT NULL,
	[IsInHours] bit NOT NULL
)
GO
CREATE PROCEDURE autogen_AdministrativeTime_Insert @CompanyId int = NULL, @DepartmentId int = NULL, @WorkType int, @isActive bit, @IsWorkBalanced bit, @IsBudgetControlled bit, @IsPayable bit, @Category nvarchar(255) = NULL, @isDefault bit, @OrganizationId int, @isGlobalForCompany bit = NULL, @isGlobalForDepartment bit, @CategoryLanguageKey nvarchar(255) = NULL, @PercentOvertime decimal(18, 4), @View smallint, @ImportToProjectPlan bit, @IsInHours bit
AS
INSERT INTO [AdministrativeTime] ([CompanyId], [DepartmentId], [WorkType], [isActive], [IsWorkBalanced], [IsBudgetControlled], [IsPayable], [Category], [isDefault], [OrganizationId], [isGlobalForCompany], [isGlobalForDepartment], [CategoryLanguageKey], [PercentOvertime], [View], [ImportToProjectPlan], [IsInHours]) VALUES (@CompanyId, @DepartmentId, @WorkType, @isActive, @IsWorkBalanced, @IsBudgetControlled, @IsPayable, @Category, @isDefault, @OrganizationId, @isGlobalForCompany, @isGlobalForDepartment, @CategoryLanguageKey, @PercentOvertime, @View, @ImportToProjectPlan, @IsInHours);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_AdministrativeTime_Update @AdministrativeTimeId int, @CompanyId int = NULL, @DepartmentId int = NULL, @WorkType int, @isActive bit, @IsWorkBalanced bit, @IsBudgetControlled bit, @IsPayable bit, @Category nvarchar(255) = NULL, @isDefault bit, @OrganizationId int, @isGlobalForCompany bit = NULL, @isGlobalForDepartment bit, @CategoryLanguageKey nvarchar(255) = NULL, @PercentOvertime decimal(18, 4), @View smallint, @ImportToProjectPlan bit, @IsInHours bit
AS
UPDATE [AdministrativeTime] SET [CompanyId] = @CompanyId, [DepartmentId] = @DepartmentId, [WorkType] = @WorkType, [isActive] = @isActive, [IsWorkBalanced] = @IsWorkBalanced, [IsBudgetControlled] = @IsBudgetControlled, [IsPayable] = @IsPayable, [Category] = @Category, [isDefault] = @isDefault, [OrganizationId] = @OrganizationId, [isGlobalForCompany] = @isGlobalForCompany, [isGlobalForDepartment] = @isGlobalForDepartment, [CategoryLanguageKey] = @CategoryLanguageKey, [PercentOvertime] = @PercentOvertime, [View] = @View, [ImportToProjectPlan] = @ImportToProjectPlan, [IsInHours] = @IsInHours WHERE [AdministrativeTimeId] = @AdministrativeTimeId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_AdministrativeTime_Delete @AdministrativeTimeId int
AS
DELETE FROM [AdministrativeTime] WHERE [AdministrativeTimeId] = @AdministrativeTimeId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_AdministrativeTime_DeleteByDepartmentId @DepartmentId int = NULL
AS
DELETE FROM [AdministrativeTime] WHERE [DepartmentId] = @DepartmentId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_AdministrativeTime_DeleteByOrganizationId @OrganizationId int
AS
DELETE FROM [AdministrativeTime] WHERE [OrganizationId] = @OrganizationId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_AdministrativeTime_DeleteByCompanyId @CompanyId int = NULL
AS
DELETE FROM [AdministrativeTime] WHERE [CompanyId] = @CompanyId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_AdministrativeTime_Select @AdministrativeTimeId int
AS
SELECT [AdministrativeTimeId], [CompanyId], [DepartmentId], [WorkType], [isActive], [IsWorkBalanced], [IsBudgetControlled], [IsPayable], [Category], [isDefault], [OrganizationId], [isGlobalForCompany], [isGlobalForDepartment], [CategoryLanguageKey], [PercentOvertime], [View], [ImportToProjectPlan], [IsInHours] FROM [AdministrativeTime] WHERE [AdministrativeTimeId] = @AdministrativeTimeId
GO
CREATE PROCEDURE autogen_AdministrativeTime_SelectAll
AS
SELECT [AdministrativeTimeId], [CompanyId], [DepartmentId], [WorkType], [isActive], [IsWorkBalanced], [IsBudgetControlled], [IsPayable], [Category], [isDefault], [OrganizationId], [isGlobalForCompany], [isGlobalForDepartment], [CategoryLanguageKey], [PercentOvertime], [View], [ImportToProjectPlan], [IsInHours] FROM [AdministrativeTime]
GO
CREATE PROCEDURE autogen_AdministrativeTime_SelectByDepartmentId @DepartmentId int = NULL
AS
SELECT [AdministrativeTimeId], [CompanyId], [DepartmentId], [WorkType], [isActive], [IsWorkBalanced], [IsBudgetControlled], [IsPayable], [Category], [isDefault], [OrganizationId], [isGlobalForCompany], [isGlobalForDepartment], [CategoryLanguageKey], [PercentOvertime], [View], [ImportToProjectPlan], [IsInHours] FROM [AdministrativeTime] WHERE [DepartmentId] = @DepartmentId
GO
CREATE PROCEDURE autogen_AdministrativeTime_SelectByOrganizationId @OrganizationId int
AS
SELECT [AdministrativeTimeId], [CompanyId], [DepartmentId], [WorkType], [isActive], [IsWorkBalanced], [IsBudgetControlled], [IsPayable], [Category], [isDefault], [OrganizationId], [isGlobalForCompany], [isGlobalForDepartment], [CategoryLanguageKey], [PercentOvertime], [View], [ImportToProjectPlan], [IsInHours] FROM [AdministrativeTime] WHERE [OrganizationId] = @OrganizationId
GO
CREATE PROCEDURE autogen_AdministrativeTime_SelectByCompanyId @CompanyId int = NULL
AS
SELECT [AdministrativeTimeId], [CompanyId], [DepartmentId], [WorkType], [isActive], [IsWorkBalanced], [IsBudgetControlled], [IsPayable], [Category], [isDefault], [OrganizationId], [isGlobalForCompany], [isGlobalForDepartment], [CategoryLanguageKey], [PercentOvertime], [View], [ImportToProjectPlan], [IsInHours] FROM [AdministrativeTime] WHERE [CompanyId] = @CompanyId
GO

CREATE TABLE [Assignment] (
	[Assignment_id] int IDENTITY(1,1) PRIMARY KEY,
	[Task_id] int NOT NULL,
	[user_id] int NOT NULL,
	[Work] decimal(18, 4) NOT NULL,
	[WorkPercent] decimal(18, 4) NOT NULL,
	[RemainingWork] decimal(18, 4) NOT NULL,
	[ActualWork] decimal(18, 4) NOT NULL,
	[OvtActualWork] decimal(18, 4) NULL,
	[Budget] decimal(18, 4) NULL,
	[OvtBudget] decimal(18, 4) NULL,
	[Cost] decimal(18, 4) NULL,
	[OvtCost] decimal(18, 4) NULL,
	[Note] nvarchar(max) NULL,
	[RessourceType] smallint NOT NULL,
	[Duration] int NOT NULL,
	[StartDate] datetime NOT NULL,
	[FinnishDate] datetime NOT NULL,
	[AssignemtMSPEUID] int NULL,
	[isActive] bit NOT NULL,
	[Units] float NULL,
	[RemainingWorkUser] decimal(18, 4) NULL,
	[PMData] decimal(18, 4) NULL,
	[ProjectClientId] int NULL,
	[AssignmentLocalId] int NULL,
	[isActualWorkChanged] bit NULL
)
GO
CREATE PROCEDURE autogen_Assignment_Insert @Task_id int, @user_id int, @Work decimal(18, 4), @WorkPercent decimal(18, 4), @RemainingWork decimal(18, 4), @ActualWork decimal(18, 4), @OvtActualWork decimal(18, 4) = NULL, @Budget decimal(18, 4) = NULL, @OvtBudget decimal(18, 4) = NULL, @Cost decimal(18, 4) = NULL, @OvtCost decimal(18, 4) = NULL, @Note nvarchar(max) = NULL, @RessourceType smallint, @Duration int, @StartDate datetime, @FinnishDate datetime, @AssignemtMSPEUID int = NULL, @isActive bit, @Units float = NULL, @RemainingWorkUser decimal(18, 4) = NULL, @PMData decimal(18, 4) = NULL, @ProjectClientId int = NULL, @AssignmentLocalId int = NULL, @isActualWorkChanged bit = NULL
AS
INSERT INTO [Assignment] ([Task_id], [user_id], [Work], [WorkPercent], [RemainingWork], [ActualWork], [OvtActualWork], [Budget], [OvtBudget], [Cost], [OvtCost], [Note], [RessourceType], [Duration], [StartDate], [FinnishDate], [AssignemtMSPEUID], [isActive], [Units], [RemainingWorkUser], [PMData], [ProjectClientId], [AssignmentLocalId], [isActualWorkChanged]) VALUES (@Task_id, @user_id, @Work, @WorkPercent, @RemainingWork, @ActualWork, @OvtActualWork, @Budget, @OvtBudget, @Cost, @OvtCost, @Note, @RessourceType, @Duration, @StartDate, @FinnishDate, @AssignemtMSPEUID, @isActive, @Units, @RemainingWorkUser, @PMData, @ProjectClientId, @AssignmentLocalId, @isActualWorkChanged);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_Assignment_Update @Assignment_id int, @Task_id int, @user_id int, @Work decimal(18, 4), @WorkPercent decimal(18, 4), @RemainingWork decimal(18, 4), @ActualWork decimal(18, 4), @OvtActualWork decimal(18, 4) = NULL, @Budget decimal(18, 4) = NULL, @OvtBudget decimal(18, 4) = NULL, @Cost decimal(18, 4) = NULL, @OvtCost decimal(18, 4) = NULL, @Note nvarchar(max) = NULL, @RessourceType smallint, @Duration int, @StartDate datetime, @FinnishDate datetime, @AssignemtMSPEUID int = NULL, @isActive bit, @Units float = NULL, @RemainingWorkUser decimal(18, 4) = NULL, @PMData decimal(18, 4) = NULL, @ProjectClientId int = NULL, @AssignmentLocalId int = NULL, @isActualWorkChanged bit = NULL
AS
UPDATE [Assignment] SET [Task_id] = @Task_id, [user_id] = @user_id, [Work] = @Work, [WorkPercent] = @WorkPercent, [RemainingWork] = @RemainingWork, [ActualWork] = @ActualWork, [OvtActualWork] = @OvtActualWork, [Budget] = @Budget, [OvtBudget] = @OvtBudget, [Cost] = @Cost, [OvtCost] = @OvtCost, [Note] = @Note, [RessourceType] = @RessourceType, [Duration] = @Duration, [StartDate] = @StartDate, [FinnishDate] = @FinnishDate, [AssignemtMSPEUID] = @AssignemtMSPEUID, [isActive] = @isActive, [Units] = @Units, [RemainingWorkUser] = @RemainingWorkUser, [PMData] = @PMData, [ProjectClientId] = @ProjectClientId, [AssignmentLocalId] = @AssignmentLocalId, [isActualWorkChanged] = @isActualWorkChanged WHERE [Assignment_id] = @Assignment_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Assignment_Delete @Assignment_id int
AS
DELETE FROM [Assignment] WHERE [Assignment_id] = @Assignment_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Assignment_DeleteByTaskId @Task_id int
AS
DELETE FROM [Assignment] WHERE [Task_id] = @Task_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Assignment_DeleteByUserId @user_id int
AS
DELETE FROM [Assignment] WHERE [user_id] = @user_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Assignment_Select @Assignment_id int
AS
SELECT [Assignment_id], [Task_id], [user_id], [Work], [WorkPercent], [RemainingWork], [ActualWork], [OvtActualWork], [Budget], [OvtBudget], [Cost], [OvtCost], [Note], [RessourceType], [Duration], [StartDate], [FinnishDate], [AssignemtMSPEUID], [isActive], [Units], [RemainingWorkUser], [PMData], [ProjectClientId], [AssignmentLocalId], [isActualWorkChanged] FROM [Assignment] WHERE [Assignment_id] = @Assignment_id
GO
CREATE PROCEDURE autogen_Assignment_SelectAll
AS
SELECT [Assignment_id], [Task_id], [user_id], [Work], [WorkPercent], [RemainingWork], [ActualWork], [OvtActualWork], [Budget], [OvtBudget], [Cost], [OvtCost], [Note], [RessourceType], [Duration], [StartDate], [FinnishDate], [AssignemtMSPEUID], [isActive], [Units], [RemainingWorkUser], [PMData], [ProjectClientId], [AssignmentLocalId], [isActualWorkChanged] FROM [Assignment]
GO
CREATE PROCEDURE autogen_Assignment_SelectByTaskId @Task_id int
AS
SELECT [Assignment_id], [Task_id], [user_id], [Work], [WorkPercent], [RemainingWork], [ActualWork], [OvtActualWork], [Budget], [OvtBudget], [Cost], [OvtCost], [Note], [RessourceType], [Duration], [StartDate], [FinnishDate], [AssignemtMSPEUID], [isActive], [Units], [RemainingWorkUser], [PMData], [ProjectClientId], [AssignmentLocalId], [isActualWorkChanged] FROM [Assignment] WHERE [Task_id] = @Task_id
GO
CREATE PROCEDURE autogen_Assignment_SelectByUserId @user_id int
AS
SELECT [Assignment_id], [Task_id], [user_id], [Work], [WorkPercent], [RemainingWork], [ActualWork], [OvtActualWork], [Budget], [OvtBudget], [Cost], [OvtCost], [Note], [RessourceType], [Duration], [StartDate], [FinnishDate], [AssignemtMSPEUID], [isActive], [Units], [RemainingWorkUser], [PMData], [ProjectClientId], [AssignmentLocalId], [isActualWorkChanged] FROM [Assignment] WHERE [user_id] = @user_id
GO

CREATE TABLE [Calendar] (
	[Calendar_id] int IDENTITY(1,1) PRIMARY KEY,
	[Country_id] int NOT NULL,
	[Freeday] int NOT NULL,
	[SecondFreeDay] int NOT NULL,
	[WeekStartsOn] int NOT NULL,
	[WorkingDayWorkingHoursNo] decimal(18, 4) NOT NULL,
	[Active] bit NOT NULL,
	[MondayWorking] decimal(18, 4) NOT NULL,
	[MondayBreak] decimal(18, 4) NOT NULL,
	[TuesdayWorking] decimal(18, 4) NOT NULL,
	[TuesdayBreak] decimal(18, 4) NOT NULL,
	[WednesdayWorking] decimal(18, 4) NOT NULL,
	[WednesdayBreak] decimal(18, 4) NOT NULL,
	[ThursdayWorking] decimal(18, 4) NOT NULL,
	[ThursdayBreak] decimal(18, 4) NOT NULL,
	[FridayWorking] decimal(18, 4) NOT NULL,
	[FridayBreak] decimal(18, 4) NOT NULL,
	[SaturdayWorking] decimal(18, 4) NOT NULL,
	[SaturdayBreak] decimal(18, 4) NOT NULL,
	[SundayWorking] decimal(18, 4) NOT NULL,
	[SundayBreak] decimal(18, 4) NOT NULL
)
GO
CREATE PROCEDURE autogen_Calendar_Insert @Country_id int, @Freeday int, @SecondFreeDay int, @WeekStartsOn int, @WorkingDayWorkingHoursNo decimal(18, 4), @Active bit, @MondayWorking decimal(18, 4), @MondayBreak decimal(18, 4), @TuesdayWorking decimal(18, 4), @TuesdayBreak decimal(18, 4), @WednesdayWorking decimal(18, 4), @WednesdayBreak decimal(18, 4), @ThursdayWorking decimal(18, 4), @ThursdayBreak decimal(18, 4), @FridayWorking decimal(18, 4), @FridayBreak decimal(18, 4), @SaturdayWorking decimal(18, 4), @SaturdayBreak decimal(18, 4), @SundayWorking decimal(18, 4), @SundayBreak decimal(18, 4)
AS
INSERT INTO [Calendar] ([Country_id], [Freeday], [SecondFreeDay], [WeekStartsOn], [WorkingDayWorkingHoursNo], [Active], [MondayWorking], [MondayBreak], [TuesdayWorking], [TuesdayBreak], [WednesdayWorking], [WednesdayBreak], [ThursdayWorking], [ThursdayBreak], [FridayWorking], [FridayBreak], [SaturdayWorking], [SaturdayBreak], [SundayWorking], [SundayBreak]) VALUES (@Country_id, @Freeday, @SecondFreeDay, @WeekStartsOn, @WorkingDayWorkingHoursNo, @Active, @MondayWorking, @MondayBreak, @TuesdayWorking, @TuesdayBreak, @WednesdayWorking, @WednesdayBreak, @ThursdayWorking, @ThursdayBreak, @FridayWorking, @FridayBreak, @SaturdayWorking, @SaturdayBreak, @SundayWorking, @SundayBreak);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_Calendar_Update @Calendar_id int, @Country_id int, @Freeday int, @SecondFreeDay int, @WeekStartsOn int, @WorkingDayWorkingHoursNo decimal(18, 4), @Active bit, @MondayWorking decimal(18, 4), @MondayBreak decimal(18, 4), @TuesdayWorking decimal(18, 4), @TuesdayBreak decimal(18, 4), @WednesdayWorking decimal(18, 4), @WednesdayBreak decimal(18, 4), @ThursdayWorking decimal(18, 4), @ThursdayBreak decimal(18, 4), @FridayWorking decimal(18, 4), @FridayBreak decimal(18, 4), @SaturdayWorking decimal(18, 4), @SaturdayBreak decimal(18, 4), @SundayWorking decimal(18, 4), @SundayBreak decimal(18, 4)
AS
UPDATE [Calendar] SET [Country_id] = @Country_id, [Freeday] = @Freeday, [SecondFreeDay] = @SecondFreeDay, [WeekStartsOn] = @WeekStartsOn, [WorkingDayWorkingHoursNo] = @WorkingDayWorkingHoursNo, [Active] = @Active, [MondayWorking] = @MondayWorking, [MondayBreak] = @MondayBreak, [TuesdayWorking] = @TuesdayWorking, [TuesdayBreak] = @TuesdayBreak, [WednesdayWorking] = @WednesdayWorking, [WednesdayBreak] = @WednesdayBreak, [ThursdayWorking] = @ThursdayWorking, [ThursdayBreak] = @ThursdayBreak, [FridayWorking] = @FridayWorking, [FridayBreak] = @FridayBreak, [SaturdayWorking] = @SaturdayWorking, [SaturdayBreak] = @SaturdayBreak, [SundayWorking] = @SundayWorking, [SundayBreak] = @SundayBreak WHERE [Calendar_id] = @Calendar_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Calendar_Delete @Calendar_id int
AS
DELETE FROM [Calendar] WHERE [Calendar_id] = @Calendar_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Calendar_DeleteByCountryId @Country_id int
AS
DELETE FROM [Calendar] WHERE [Country_id] = @Country_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Calendar_Select @Calendar_id int
AS
SELECT [Calendar_id], [Country_id], [Freeday], [SecondFreeDay], [WeekStartsOn], [WorkingDayWorkingHoursNo], [Active], [MondayWorking], [MondayBreak], [TuesdayWorking], [TuesdayBreak], [WednesdayWorking], [WednesdayBreak], [ThursdayWorking], [ThursdayBreak], [FridayWorking], [FridayBreak], [SaturdayWorking], [SaturdayBreak], [SundayWorking], [SundayBreak] FROM [Calendar] WHERE [Calendar_id] = @Calendar_id
GO
CREATE PROCEDURE autogen_Calendar_SelectAll
AS
SELECT [Calendar_id], [Country_id], [Freeday], [SecondFreeDay], [WeekStartsOn], [WorkingDayWorkingHoursNo], [Active], [MondayWorking], [MondayBreak], [TuesdayWorking], [TuesdayBreak], [WednesdayWorking], [WednesdayBreak], [ThursdayWorking], [ThursdayBreak], [FridayWorking], [FridayBreak], [SaturdayWorking], [SaturdayBreak], [SundayWorking], [SundayBreak] FROM [Calendar]
GO
CREATE PROCEDURE autogen_Calendar_SelectByCountryId @Country_id int
AS
SELECT [Calendar_id], [Country_id], [Freeday], [SecondFreeDay], [WeekStartsOn], [WorkingDayWorkingHoursNo], [Active], [MondayWorking], [MondayBreak], [TuesdayWorking], [TuesdayBreak], [WednesdayWorking], [WednesdayBreak], [ThursdayWorking], [ThursdayBreak], [FridayWorking], [FridayBreak], [SaturdayWorking], [SaturdayBreak], [SundayWorking], [SundayBreak] FROM [Calendar] WHERE [Country_id] = @Country_id
GO

CREATE TABLE [CalendarDetail] (
	[CalendarDetail_id] int IDENTITY(1,1) PRIMARY KEY,
	[Calendar_id] int NOT NULL,
	[NameCode] nvarchar(255) NOT NULL,
	[Date] datetime NOT NULL,
	[Workhours] decimal(18, 4) NOT NULL,
	[Active] bit NOT NULL,
	[IsRepeatingYearly] bit NOT NULL
)
GO
CREATE PROCEDURE autogen_CalendarDetail_Insert @Calendar_id int, @NameCode nvarchar(255) = NULL, @Date datetime, @Workhours decimal(18, 4), @Active bit, @IsRepeatingYearly bit
AS
INSERT INTO [CalendarDetail] ([Calendar_id], [NameCode], [Date], [Workhours], [Active], [IsRepeatingYearly]) VALUES (@Calendar_id, @NameCode, @Date, @Workhours, @Active, @IsRepeatingYearly);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_CalendarDetail_Update @CalendarDetail_id int, @Calendar_id int, @NameCode nvarchar(255) = NULL, @Date datetime, @Workhours decimal(18, 4), @Active bit, @IsRepeatingYearly bit
AS
UPDATE [CalendarDetail] SET [Calendar_id] = @Calendar_id, [NameCode] = @NameCode, [Date] = @Date, [Workhours] = @Workhours, [Active] = @Active, [IsRepeatingYearly] = @IsRepeatingYearly WHERE [CalendarDetail_id] = @CalendarDetail_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_CalendarDetail_Delete @CalendarDetail_id int
AS
DELETE FROM [CalendarDetail] WHERE [CalendarDetail_id] = @CalendarDetail_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_CalendarDetail_DeleteByCalendarId @Calendar_id int
AS
DELETE FROM [CalendarDetail] WHERE [Calendar_id] = @Calendar_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_CalendarDetail_Select @CalendarDetail_id int
AS
SELECT [CalendarDetail_id], [Calendar_id], [NameCode], [Date], [Workhours], [Active], [IsRepeatingYearly] FROM [CalendarDetail] WHERE [CalendarDetail_id] = @CalendarDetail_id
GO
CREATE PROCEDURE autogen_CalendarDetail_SelectAll
AS
SELECT [CalendarDetail_id], [Calendar_id], [NameCode], [Date], [Workhours], [Active], [IsRepeatingYearly] FROM [CalendarDetail]
GO
CREATE PROCEDURE autogen_CalendarDetail_SelectByCalendarId @Calendar_id int
AS
SELECT [CalendarDetail_id], [Calendar_id], [NameCode], [Date], [Workhours], [Active], [IsRepeatingYearly] FROM [CalendarDetail] WHERE [Calendar_id] = @Calendar_id
GO

CREATE TABLE [company] (
	[Company_id] int IDENTITY(1,1) PRIMARY KEY,
	[organization_id] int NOT NULL,
	[name] nvarchar(255) NOT NULL,
	[active] bit NOT NULL,
	[guid] nvarchar(255) NOT NULL,
	[currency_id] int NULL
)
GO
CREATE PROCEDURE autogen_company_Insert @organization_id int, @name nvarchar(255) = NULL, @active bit, @guid nvarchar(255) = NULL, @currency_id int = NULL
AS
INSERT INTO [company] ([organization_id], [name], [active], [guid], [currency_id]) VALUES (@organization_id, @name, @active, @guid, @currency_id);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_company_Update @Company_id int, @organization_id int, @name nvarchar(255) = NULL, @active bit, @guid nvarchar(255) = NULL, @currency_id int = NULL
AS
UPDATE [company] SET [organization_id] = @organization_id, [name] = @name, [active] = @active, [guid] = @guid, [currency_id] = @currency_id WHERE [Company_id] = @Company_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_company_Delete @Company_id int
AS
DELETE FROM [company] WHERE [Company_id] = @Company_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_company_DeleteByOrganizationId @organization_id int
AS
DELETE FROM [company] WHERE [organization_id] = @organization_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_company_Select @Company_id int
AS
SELECT [Company_id], [organization_id], [name], [active], [guid], [currency_id] FROM [company] WHERE [Company_id] = @Company_id
GO
CREATE PROCEDURE autogen_company_SelectAll
AS
SELECT [Company_id], [organization_id], [name], [active], [guid], [currency_id] FROM [company]
GO
CREATE PROCEDURE autogen_company_SelectByOrganizationId @organization_id int
AS
SELECT [Company_id], [organization_id], [name], [active], [guid], [currency_id] FROM [company] WHERE [organization_id] = @organization_id
GO

CREATE TABLE [country] (
	[country_id] int IDENTITY(1,1) PRIMARY KEY,
	[name] nvarchar(255) NOT NULL,
	[active] bit NOT NULL,
	[iso] nvarchar(255) NULL,
	[printable_name] nvarchar(255) NULL,
	[iso3] nvarchar(255) NULL,
	[numcode] nvarchar(255) NULL
)
GO
CREATE PROCEDURE autogen_country_Insert @name nvarchar(255) = NULL, @active bit, @iso nvarchar(255) = NULL, @printable_name nvarchar(255) = NULL, @iso3 nvarchar(255) = NULL, @numcode nvarchar(255) = NULL
AS
INSERT INTO [country] ([name], [active], [iso], [printable_name], [iso3], [numcode]) VALUES (@name, @active, @iso, @printable_name, @iso3, @numcode);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_country_Update @country_id int, @name nvarchar(255) = NULL, @active bit, @iso nvarchar(255) = NULL, @printable_name nvarchar(255) = NULL, @iso3 nvarchar(255) = NULL, @numcode nvarchar(255) = NULL
AS
UPDATE [country] SET [name] = @name, [active] = @active, [iso] = @iso, [printable_name] = @printable_name, [iso3] = @iso3, [numcode] = @numcode WHERE [country_id] = @country_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_country_Delete @country_id int
AS
DELETE FROM [country] WHERE [country_id] = @country_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_country_Select @country_id int
AS
SELECT [country_id], [name], [active], [iso], [printable_name], [iso3], [numcode] FROM [country] WHERE [country_id] = @country_id
GO
CREATE PROCEDURE autogen_country_SelectAll
AS
SELECT [country_id], [name], [active], [iso], [printable_name], [iso3], [numcode] FROM [country]
GO

CREATE TABLE [culture_inuse] (
	[culture_inuse_id] int IDENTITY(1,1) PRIMARY KEY,
	[culture_key] nvarchar(255) NULL,
	[selected_language] nvarchar(255) NULL,
	[left_to_right] bit NULL,
	[unicode] bit NULL
)
GO
CREATE PROCEDURE autogen_culture_inuse_Insert @culture_key nvarchar(255) = NULL, @selected_language nvarchar(255) = NULL, @left_to_right bit = NULL, @unicode bit = NULL
AS
INSERT INTO [culture_inuse] ([culture_key], [selected_language], [left_to_right], [unicode]) VALUES (@culture_key, @selected_language, @left_to_right, @unicode);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_culture_inuse_Update @culture_inuse_id int, @culture_key nvarchar(255) = NULL, @selected_language nvarchar(255) = NULL, @left_to_right bit = NULL, @unicode bit = NULL
AS
UPDATE [culture_inuse] SET [culture_key] = @culture_key, [selected_language] = @selected_language, [left_to_right] = @left_to_right, [unicode] = @unicode WHERE [culture_inuse_id] = @culture_inuse_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_culture_inuse_Delete @culture_inuse_id int
AS
DELETE FROM [culture_inuse] WHERE [culture_inuse_id] = @culture_inuse_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_culture_inuse_Select @culture_inuse_id int
AS
SELECT [culture_inuse_id], [culture_key], [selected_language], [left_to_right], [unicode] FROM [culture_inuse] WHERE [culture_inuse_id] = @culture_inuse_id
GO
CREATE PROCEDURE autogen_culture_inuse_SelectAll
AS
SELECT [culture_inuse_id], [culture_key], [selected_language], [left_to_right], [unicode] FROM [culture_inuse]
GO

CREATE TABLE [Culture_Item] (
	[culture_item_id] int IDENTITY(1,1) PRIMARY KEY,
	[control] nvarchar(255) NULL,
	[key] nvarchar(255) NULL
)
GO
CREATE PROCEDURE autogen_Culture_Item_Insert @control nvarchar(255) = NULL, @key nvarchar(255) = NULL
AS
INSERT INTO [Culture_Item] ([control], [key]) VALUES (@control, @key);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_Culture_Item_Update @culture_item_id int, @control nvarchar(255) = NULL, @key nvarchar(255) = NULL
AS
UPDATE [Culture_Item] SET [control] = @control, [key] = @key WHERE [culture_item_id] = @culture_item_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Culture_Item_Delete @culture_item_id int
AS
DELETE FROM [Culture_Item] WHERE [culture_item_id] = @culture_item_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Culture_Item_Select @culture_item_id int
AS
SELECT [culture_item_id], [control], [key] FROM [Culture_Item] WHERE [culture_item_id] = @culture_item_id
GO
CREATE PROCEDURE autogen_Culture_Item_SelectAll
AS
SELECT [culture_item_id], [control], [key] FROM [Culture_Item]
GO

CREATE TABLE [culture_text] (
	[culture_text_id] int IDENTITY(1,1) PRIMARY KEY,
	[culture_text] nvarchar(max) NULL,
	[culture_item_id] int NULL,
	[culture_inuse_id] int NULL
)
GO
CREATE PROCEDURE autogen_culture_text_Insert @culture_text nvarchar(max) = NULL, @culture_item_id int = NULL, @culture_inuse_id int = NULL
AS
INSERT INTO [culture_text] ([culture_text], [culture_item_id], [culture_inuse_id]) VALUES (@culture_text, @culture_item_id, @culture_inuse_id);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_culture_text_Update @culture_text_id int, @culture_text nvarchar(max) = NULL, @culture_item_id int = NULL, @culture_inuse_id int = NULL
AS
UPDATE [culture_text] SET [culture_text] = @culture_text, [culture_item_id] = @culture_item_id, [culture_inuse_id] = @culture_inuse_id WHERE [culture_text_id] = @culture_text_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_culture_text_Delete @culture_text_id int
AS
DELETE FROM [culture_text] WHERE [culture_text_id] = @culture_text_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_culture_text_DeleteByCultureInuseId @culture_inuse_id int = NULL
AS
DELETE FROM [culture_text] WHERE [culture_inuse_id] = @culture_inuse_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_culture_text_DeleteByCultureItemId @culture_item_id int = NULL
AS
DELETE FROM [culture_text] WHERE [culture_item_id] = @culture_item_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_culture_text_Select @culture_text_id int
AS
SELECT [culture_text_id], [culture_text], [culture_item_id], [culture_inuse_id] FROM [culture_text] WHERE [culture_text_id] = @culture_text_id
GO
CREATE PROCEDURE autogen_culture_text_SelectAll
AS
SELECT [culture_text_id], [culture_text], [culture_item_id], [culture_inuse_id] FROM [culture_text]
GO
CREATE PROCEDURE autogen_culture_text_SelectByCultureInuseId @culture_inuse_id int = NULL
AS
SELECT [culture_text_id], [culture_text], [culture_item_id], [culture_inuse_id] FROM [culture_text] WHERE [culture_inuse_id] = @culture_inuse_id
GO
CREATE PROCEDURE autogen_culture_text_SelectByCultureItemId @culture_item_id int = NULL
AS
SELECT [culture_text_id], [culture_text], [culture_item_id], [culture_inuse_id] FROM [culture_text] WHERE [culture_item_id] = @culture_item_id
GO

CREATE TABLE [currency] (
	[currency_id] int IDENTITY(1,1) PRIMARY KEY,
	[code] nvarchar(255) NULL,
	[name] nvarchar(255) NULL
)
GO
CREATE PROCEDURE autogen_currency_Insert @code nvarchar(255) = NULL, @name nvarchar(255) = NULL
AS
INSERT INTO [currency] ([code], [name]) VALUES (@code, @name);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_currency_Update @currency_id int, @code nvarchar(255) = NULL, @name nvarchar(255) = NULL
AS
UPDATE [currency] SET [code] = @code, [name] = @name WHERE [currency_id] = @currency_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_currency_Delete @currency_id int
AS
DELETE FROM [currency] WHERE [currency_id] = @currency_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_currency_Select @currency_id int
AS
SELECT [currency_id], [code], [name] FROM [currency] WHERE [currency_id] = @currency_id
GO
CREATE PROCEDURE autogen_currency_SelectAll
AS
SELECT [currency_id], [code], [name] FROM [currency]
GO

CREATE TABLE [Customer] (
	[customer_ID] int IDENTITY(1,1) PRIMARY KEY,
	[country_id] int NOT NULL,
	[organization_id] int NOT NULL,
	[CustomerName] nvarchar(255) NOT NULL,
	[PhoneNumber] nvarchar(255) NULL,
	[Address] nvarchar(255) NULL,
	[ZipCode] nvarchar(255) NULL,
	[Tax] int NULL,
	[ContactPerson] nvarchar(255) NULL,
	[ContactPersonPhone] nvarchar(255) NULL,
	[ContactPersonMobile] nvarchar(255) NULL
)
GO
CREATE PROCEDURE autogen_Customer_Insert @country_id int, @organization_id int, @CustomerName nvarchar(255) = NULL, @PhoneNumber nvarchar(255) = NULL, @Address nvarchar(255) = NULL, @ZipCode nvarchar(255) = NULL, @Tax int = NULL, @ContactPerson nvarchar(255) = NULL, @ContactPersonPhone nvarchar(255) = NULL, @ContactPersonMobile nvarchar(255) = NULL
AS
INSERT INTO [Customer] ([country_id], [organization_id], [CustomerName], [PhoneNumber], [Address], [ZipCode], [Tax], [ContactPerson], [ContactPersonPhone], [ContactPersonMobile]) VALUES (@country_id, @organization_id, @CustomerName, @PhoneNumber, @Address, @ZipCode, @Tax, @ContactPerson, @ContactPersonPhone, @ContactPersonMobile);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_Customer_Update @customer_ID int, @country_id int, @organization_id int, @CustomerName nvarchar(255) = NULL, @PhoneNumber nvarchar(255) = NULL, @Address nvarchar(255) = NULL, @ZipCode nvarchar(255) = NULL, @Tax int = NULL, @ContactPerson nvarchar(255) = NULL, @ContactPersonPhone nvarchar(255) = NULL, @ContactPersonMobile nvarchar(255) = NULL
AS
UPDATE [Customer] SET [country_id] = @country_id, [organization_id] = @organization_id, [CustomerName] = @CustomerName, [PhoneNumber] = @PhoneNumber, [Address] = @Address, [ZipCode] = @ZipCode, [Tax] = @Tax, [ContactPerson] = @ContactPerson, [ContactPersonPhone] = @ContactPersonPhone, [ContactPersonMobile] = @ContactPersonMobile WHERE [customer_ID] = @customer_ID;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Customer_Delete @customer_ID int
AS
DELETE FROM [Customer] WHERE [customer_ID] = @customer_ID;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Customer_DeleteByCountryId @country_id int
AS
DELETE FROM [Customer] WHERE [country_id] = @country_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Customer_DeleteByOrganizationId @organization_id int
AS
DELETE FROM [Customer] WHERE [organization_id] = @organization_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Customer_Select @customer_ID int
AS
SELECT [customer_ID], [country_id], [organization_id], [CustomerName], [PhoneNumber], [Address], [ZipCode], [Tax], [ContactPerson], [ContactPersonPhone], [ContactPersonMobile] FROM [Customer] WHERE [customer_ID] = @customer_ID
GO
CREATE PROCEDURE autogen_Customer_SelectAll
AS
SELECT [customer_ID], [country_id], [organization_id], [CustomerName], [PhoneNumber], [Address], [ZipCode], [Tax], [ContactPerson], [ContactPersonPhone], [ContactPersonMobile] FROM [Customer]
GO
CREATE PROCEDURE autogen_Customer_SelectByCountryId @country_id int
AS
SELECT [customer_ID], [country_id], [organization_id], [CustomerName], [PhoneNumber], [Address], [ZipCode], [Tax], [ContactPerson], [ContactPersonPhone], [ContactPersonMobile] FROM [Customer] WHERE [country_id] = @country_id
GO
CREATE PROCEDURE autogen_Customer_SelectByOrganizationId @organization_id int
AS
SELECT [customer_ID], [country_id], [organization_id], [CustomerName], [PhoneNumber], [Address], [ZipCode], [Tax], [ContactPerson], [ContactPersonPhone], [ContactPersonMobile] FROM [Customer] WHERE [organization_id] = @organization_id
GO

CREATE TABLE [department] (
	[department_id] int IDENTITY(1,1) PRIMARY KEY,
	[currency_id] int NOT NULL,
	[company_id] int NOT NULL,
	[name] nvarchar(255) NOT NULL,
	[active] bit NOT NULL,
	[DSN] nvarchar(255) NOT NULL,
	[department_number] nvarchar(255) NULL
)
GO
CREATE PROCEDURE autogen_department_Insert @currency_id int, @company_id int, @name nvarchar(255) = NULL, @active bit, @DSN nvarchar(255) = NULL, @department_number nvarchar(255) = NULL
AS
INSERT INTO [department] ([currency_id], [company_id], [name], [active], [DSN], [department_number]) VALUES (@currency_id, @company_id, @name, @active, @DSN, @department_number);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_department_Update @department_id int, @currency_id int, @company_id int, @name nvarchar(255) = NULL, @active bit, @DSN nvarchar(255) = NULL, @department_number nvarchar(255) = NULL
AS
UPDATE [department] SET [currency_id] = @currency_id, [company_id] = @company_id, [name] = @name, [active] = @active, [DSN] = @DSN, [department_number] = @department_number WHERE [department_id] = @department_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_department_Delete @department_id int
AS
DELETE FROM [department] WHERE [department_id] = @department_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_department_DeleteByCurrencyId @currency_id int
AS
DELETE FROM [department] WHERE [currency_id] = @currency_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_department_DeleteByCompanyId @company_id int
AS
DELETE FROM [department] WHERE [company_id] = @company_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_department_Select @department_id int
AS
SELECT [department_id], [currency_id], [company_id], [name], [active], [DSN], [department_number] FROM [department] WHERE [department_id] = @department_id
GO
CREATE PROCEDURE autogen_department_SelectAll
AS
SELECT [department_id], [currency_id], [company_id], [name], [active], [DSN], [department_number] FROM [department]
GO
CREATE PROCEDURE autogen_department_SelectByCurrencyId @currency_id int
AS
SELECT [department_id], [currency_id], [company_id], [name], [active], [DSN], [department_number] FROM [department] WHERE [currency_id] = @currency_id
GO
CREATE PROCEDURE autogen_department_SelectByCompanyId @company_id int
AS
SELECT [department_id], [currency_id], [company_id], [name], [active], [DSN], [department_number] FROM [department] WHERE [company_id] = @company_id
GO

CREATE TABLE [Flex] (
	[Flexid] int IDENTITY(1,1) PRIMARY KEY,
	[FlexTypeId] int NOT NULL,
	[FlexDate] datetime NOT NULL,
	[WorkHours] decimal(18, 4) NOT NULL
)
GO
CREATE PROCEDURE autogen_Flex_Insert @FlexTypeId int, @FlexDate datetime, @WorkHours decimal(18, 4)
AS
INSERT INTO [Flex] ([FlexTypeId], [FlexDate], [WorkHours]) VALUES (@FlexTypeId, @FlexDate, @WorkHours);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_Flex_Update @Flexid int, @FlexTypeId int, @FlexDate datetime, @WorkHours decimal(18, 4)
AS
UPDATE [Flex] SET [FlexTypeId] = @FlexTypeId, [FlexDate] = @FlexDate, [WorkHours] = @WorkHours WHERE [Flexid] = @Flexid;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Flex_Delete @Flexid int
AS
DELETE FROM [Flex] WHERE [Flexid] = @Flexid;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Flex_DeleteByFlexTypeId @FlexTypeId int
AS
DELETE FROM [Flex] WHERE [FlexTypeId] = @FlexTypeId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Flex_Select @Flexid int
AS
SELECT [Flexid], [FlexTypeId], [FlexDate], [WorkHours] FROM [Flex] WHERE [Flexid] = @Flexid
GO
CREATE PROCEDURE autogen_Flex_SelectAll
AS
SELECT [Flexid], [FlexTypeId], [FlexDate], [WorkHours] FROM [Flex]
GO
CREATE PROCEDURE autogen_Flex_SelectByFlexTypeId @FlexTypeId int
AS
SELECT [Flexid], [FlexTypeId], [FlexDate], [WorkHours] FROM [Flex] WHERE [FlexTypeId] = @FlexTypeId
GO

CREATE TABLE [FlexAccount] (
	[FlexAccountId] int IDENTITY(1,1) PRIMARY KEY,
	[FlexTypeId] int NOT NULL,
	[FlexTotalHoursAccepted] decimal(18, 4) NOT NULL,
	[UserID] int NOT NULL,
	[ValidFrom] datetime NOT NULL,
	[CanExeed] bit NOT NULL
)
GO
CREATE PROCEDURE autogen_FlexAccount_Insert @FlexTypeId int, @FlexTotalHoursAccepted decimal(18, 4), @UserID int, @ValidFrom datetime, @CanExeed bit
AS
INSERT INTO [FlexAccount] ([FlexTypeId], [FlexTotalHoursAccepted], [UserID], [ValidFrom], [CanExeed]) VALUES (@FlexTypeId, @FlexTotalHoursAccepted, @UserID, @ValidFrom, @CanExeed);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_FlexAccount_Update @FlexAccountId int, @FlexTypeId int, @FlexTotalHoursAccepted decimal(18, 4), @UserID int, @ValidFrom datetime, @CanExeed bit
AS
UPDATE [FlexAccount] SET [FlexTypeId] = @FlexTypeId, [FlexTotalHoursAccepted] = @FlexTotalHoursAccepted, [UserID] = @UserID, [ValidFrom] = @ValidFrom, [CanExeed] = @CanExeed WHERE [FlexAccountId] = @FlexAccountId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_FlexAccount_Delete @FlexAccountId int
AS
DELETE FROM [FlexAccount] WHERE [FlexAccountId] = @FlexAccountId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_FlexAccount_Select @FlexAccountId int
AS
SELECT [FlexAccountId], [FlexTypeId], [FlexTotalHoursAccepted], [UserID], [ValidFrom], [CanExeed] FROM [FlexAccount] WHERE [FlexAccountId] = @FlexAccountId
GO
CREATE PROCEDURE autogen_FlexAccount_SelectAll
AS
SELECT [FlexAccountId], [FlexTypeId], [FlexTotalHoursAccepted], [UserID], [ValidFrom], [CanExeed] FROM [FlexAccount]
GO

CREATE TABLE [FlexType] (
	[FlexTypeId] int IDENTITY(1,1) PRIMARY KEY,
	[UserId] int NOT NULL,
	[FlexTypeEnum] int NOT NULL,
	[FlexTypeLangGuageCode] nvarchar(255) NOT NULL,
	[FlexTypeName] nvarchar(255) NOT NULL,
	[PaymentType] int NOT NULL,
	[PaymentPercent] decimal(18, 4) NOT NULL,
	[IsActive] bit NOT NULL,
	[Calculates] smallint NOT NULL,
	[OrganizationID] int NOT NULL,
	[CalculatedType] smallint NOT NULL,
	[AccountTotal] decimal(18, 4) NOT NULL,
	[LastChangedBy] int NOT NULL,
	[LastChangedDate] datetime NOT NULL
)
GO
CREATE PROCEDURE autogen_FlexType_Insert @UserId int, @FlexTypeEnum int, @FlexTypeLangGuageCode nvarchar(255) = NULL, @FlexTypeName nvarchar(255) = NULL, @PaymentType int, @PaymentPercent decimal(18, 4), @IsActive bit, @Calculates smallint, @OrganizationID int, @CalculatedType smallint, @AccountTotal decimal(18, 4), @LastChangedBy int, @LastChangedDate datetime
AS
INSERT INTO [FlexType] ([UserId], [FlexTypeEnum], [FlexTypeLangGuageCode], [FlexTypeName], [PaymentType], [PaymentPercent], [IsActive], [Calculates], [OrganizationID], [CalculatedType], [AccountTotal], [LastChangedBy], [LastChangedDate]) VALUES (@UserId, @FlexTypeEnum, @FlexTypeLangGuageCode, @FlexTypeName, @PaymentType, @PaymentPercent, @IsActive, @Calculates, @OrganizationID, @CalculatedType, @AccountTotal, @LastChangedBy, @LastChangedDate);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_FlexType_Update @FlexTypeId int, @UserId int, @FlexTypeEnum int, @FlexTypeLangGuageCode nvarchar(255) = NULL, @FlexTypeName nvarchar(255) = NULL, @PaymentType int, @PaymentPercent decimal(18, 4), @IsActive bit, @Calculates smallint, @OrganizationID int, @CalculatedType smallint, @AccountTotal decimal(18, 4), @LastChangedBy int, @LastChangedDate datetime
AS
UPDATE [FlexType] SET [UserId] = @UserId, [FlexTypeEnum] = @FlexTypeEnum, [FlexTypeLangGuageCode] = @FlexTypeLangGuageCode, [FlexTypeName] = @FlexTypeName, [PaymentType] = @PaymentType, [PaymentPercent] = @PaymentPercent, [IsActive] = @IsActive, [Calculates] = @Calculates, [OrganizationID] = @OrganizationID, [CalculatedType] = @CalculatedType, [AccountTotal] = @AccountTotal, [LastChangedBy] = @LastChangedBy, [LastChangedDate] = @LastChangedDate WHERE [FlexTypeId] = @FlexTypeId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_FlexType_Delete @FlexTypeId int
AS
DELETE FROM [FlexType] WHERE [FlexTypeId] = @FlexTypeId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_FlexType_DeleteByUserId @UserId int
AS
DELETE FROM [FlexType] WHERE [UserId] = @UserId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_FlexType_Select @FlexTypeId int
AS
SELECT [FlexTypeId], [UserId], [FlexTypeEnum], [FlexTypeLangGuageCode], [FlexTypeName], [PaymentType], [PaymentPercent], [IsActive], [Calculates], [OrganizationID], [CalculatedType], [AccountTotal], [LastChangedBy], [LastChangedDate] FROM [FlexType] WHERE [FlexTypeId] = @FlexTypeId
GO
CREATE PROCEDURE autogen_FlexType_SelectAll
AS
SELECT [FlexTypeId], [UserId], [FlexTypeEnum], [FlexTypeLangGuageCode], [FlexTypeName], [PaymentType], [PaymentPercent], [IsActive], [Calculates], [OrganizationID], [CalculatedType], [AccountTotal], [LastChangedBy], [LastChangedDate] FROM [FlexType]
GO
CREATE PROCEDURE autogen_FlexType_SelectByUserId @UserId int
AS
SELECT [FlexTypeId], [UserId], [FlexTypeEnum], [FlexTypeLangGuageCode], [FlexTypeName], [PaymentType], [PaymentPercent], [IsActive], [Calculates], [OrganizationID], [CalculatedType], [AccountTotal], [LastChangedBy], [LastChangedDate] FROM [FlexType] WHERE [UserId] = @UserId
GO

CREATE TABLE [internationalization] (
	[pk] int IDENTITY(1,1) PRIMARY KEY,
	[resourceid] nvarchar(255) NULL,
	[value] nvarchar(max) NULL,
	[localeid] nvarchar(255) NULL,
	[resourceset] nvarchar(255) NULL,
	[type] nvarchar(255) NULL,
	[binfile] varbinary(max) NULL,
	[textfile] nvarchar(max) NULL,
	[filename] nvarchar(255) NULL
)
GO
CREATE PROCEDURE autogen_internationalization_Insert @resourceid nvarchar(255) = NULL, @value nvarchar(max) = NULL, @localeid nvarchar(255) = NULL, @resourceset nvarchar(255) = NULL, @type nvarchar(255) = NULL, @binfile varbinary(max) = NULL, @textfile nvarchar(max) = NULL, @filename nvarchar(255) = NULL
AS
INSERT INTO [internationalization] ([resourceid], [value], [localeid], [resourceset], [type], [binfile], [textfile], [filename]) VALUES (@resourceid, @value, @localeid, @resourceset, @type, @binfile, @textfile, @filename);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_internationalization_Update @pk int, @resourceid nvarchar(255) = NULL, @value nvarchar(max) = NULL, @localeid nvarchar(255) = NULL, @resourceset nvarchar(255) = NULL, @type nvarchar(255) = NULL, @binfile varbinary(max) = NULL, @textfile nvarchar(max) = NULL, @filename nvarchar(255) = NULL
AS
UPDATE [internationalization] SET [resourceid] = @resourceid, [value] = @value, [localeid] = @localeid, [resourceset] = @resourceset, [type] = @type, [binfile] = @binfile, [textfile] = @textfile, [filename] = @filename WHERE [pk] = @pk;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_internationalization_Delete @pk int
AS
DELETE FROM [internationalization] WHERE [pk] = @pk;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_internationalization_Select @pk int
AS
SELECT [pk], [resourceid], [value], [localeid], [resourceset], [type], [binfile], [textfile], [filename] FROM [internationalization] WHERE [pk] = @pk
GO
CREATE PROCEDURE autogen_internationalization_SelectAll
AS
SELECT [pk], [resourceid], [value], [localeid], [resourceset], [type], [binfile], [textfile], [filename] FROM [internationalization]
GO

CREATE TABLE [OrganCalDetail] (
	[DetailCalId] int IDENTITY(1,1) PRIMARY KEY,
	[OrganizationCalid] int NOT NULL,
	[Date] datetime NOT NULL,
	[isException] bit NOT NULL,
	[Name] nvarchar(255) NOT NULL,
	[Workhours] decimal(18, 4) NOT NULL,
	[Active] bit NOT NULL
)
GO
CREATE PROCEDURE autogen_OrganCalDetail_Insert @OrganizationCalid int, @Date datetime, @isException bit, @Name nvarchar(255) = NULL, @Workhours decimal(18, 4), @Active bit
AS
INSERT INTO [OrganCalDetail] ([OrganizationCalid], [Date], [isException], [Name], [Workhours], [Active]) VALUES (@OrganizationCalid, @Date, @isException, @Name, @Workhours, @Active);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_OrganCalDetail_Update @DetailCalId int, @OrganizationCalid int, @Date datetime, @isException bit, @Name nvarchar(255) = NULL, @Workhours decimal(18, 4), @Active bit
AS
UPDATE [OrganCalDetail] SET [OrganizationCalid] = @OrganizationCalid, [Date] = @Date, [isException] = @isException, [Name] = @Name, [Workhours] = @Workhours, [Active] = @Active WHERE [DetailCalId] = @DetailCalId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_OrganCalDetail_Delete @DetailCalId int
AS
DELETE FROM [OrganCalDetail] WHERE [DetailCalId] = @DetailCalId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_OrganCalDetail_DeleteByOrganizationCalid @OrganizationCalid int
AS
DELETE FROM [OrganCalDetail] WHERE [OrganizationCalid] = @OrganizationCalid;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_OrganCalDetail_Select @DetailCalId int
AS
SELECT [DetailCalId], [OrganizationCalid], [Date], [isException], [Name], [Workhours], [Active] FROM [OrganCalDetail] WHERE [DetailCalId] = @DetailCalId
GO
CREATE PROCEDURE autogen_OrganCalDetail_SelectAll
AS
SELECT [DetailCalId], [OrganizationCalid], [Date], [isException], [Name], [Workhours], [Active] FROM [OrganCalDetail]
GO
CREATE PROCEDURE autogen_OrganCalDetail_SelectByOrganizationCalid @OrganizationCalid int
AS
SELECT [DetailCalId], [OrganizationCalid], [Date], [isException], [Name], [Workhours], [Active] FROM [OrganCalDetail] WHERE [OrganizationCalid] = @OrganizationCalid
GO

CREATE TABLE [organization] (
	[organization_id] int IDENTITY(1,1) PRIMARY KEY,
	[country_id] int NOT NULL,
	[name] nvarchar(255) NOT NULL,
	[active] bit NOT NULL,
	[address1] nvarchar(255) NULL,
	[address2] nvarchar(255) NULL,
	[phone1] nvarchar(255) NULL,
	[phone2] nvarchar(255) NULL,
	[email1] nvarchar(255) NULL,
	[email2] nvarchar(255) NULL,
	[guid] nvarchar(255) NOT NULL,
	[code] nvarchar(255) NULL,
	[registered] bit NULL,
	[culture_inuse_id] int NULL,
	[Created] datetime NOT NULL,
	[DocumentSpaceSize] decimal(18, 4) NOT NULL
)
GO
CREATE PROCEDURE autogen_organization_Insert @country_id int, @name nvarchar(255) = NULL, @active bit, @address1 nvarchar(255) = NULL, @address2 nvarchar(255) = NULL, @phone1 nvarchar(255) = NULL, @phone2 nvarchar(255) = NULL, @email1 nvarchar(255) = NULL, @email2 nvarchar(255) = NULL, @guid nvarchar(255) = NULL, @code nvarchar(255) = NULL, @registered bit = NULL, @culture_inuse_id int = NULL, @Created datetime, @DocumentSpaceSize decimal(18, 4)
AS
INSERT INTO [organization] ([country_id], [name], [active], [address1], [address2], [phone1], [phone2], [email1], [email2], [guid], [code], [registered], [culture_inuse_id], [Created], [DocumentSpaceSize]) VALUES (@country_id, @name, @active, @address1, @address2, @phone1, @phone2, @email1, @email2, @guid, @code, @registered, @culture_inuse_id, @Created, @DocumentSpaceSize);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_organization_Update @organization_id int, @country_id int, @name nvarchar(255) = NULL, @active bit, @address1 nvarchar(255) = NULL, @address2 nvarchar(255) = NULL, @phone1 nvarchar(255) = NULL, @phone2 nvarchar(255) = NULL, @email1 nvarchar(255) = NULL, @email2 nvarchar(255) = NULL, @guid nvarchar(255) = NULL, @code nvarchar(255) = NULL, @registered bit = NULL, @culture_inuse_id int = NULL, @Created datetime, @DocumentSpaceSize decimal(18, 4)
AS
UPDATE [organization] SET [country_id] = @country_id, [name] = @name, [active] = @active, [address1] = @address1, [address2] = @address2, [phone1] = @phone1, [phone2] = @phone2, [email1] = @email1, [email2] = @email2, [guid] = @guid, [code] = @code, [registered] = @registered, [culture_inuse_id] = @culture_inuse_id, [Created] = @Created, [DocumentSpaceSize] = @DocumentSpaceSize WHERE [organization_id] = @organization_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_organization_Delete @organization_id int
AS
DELETE FROM [organization] WHERE [organization_id] = @organization_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_organization_DeleteByCultureInuseId @culture_inuse_id int = NULL
AS
DELETE FROM [organization] WHERE [culture_inuse_id] = @culture_inuse_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_organization_DeleteByCountryId @country_id int
AS
DELETE FROM [organization] WHERE [country_id] = @country_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_organization_Select @organization_id int
AS
SELECT [organization_id], [country_id], [name], [active], [address1], [address2], [phone1], [phone2], [email1], [email2], [guid], [code], [registered], [culture_inuse_id], [Created], [DocumentSpaceSize] FROM [organization] WHERE [organization_id] = @organization_id
GO
CREATE PROCEDURE autogen_organization_SelectAll
AS
SELECT [organization_id], [country_id], [name], [active], [address1], [address2], [phone1], [phone2], [email1], [email2], [guid], [code], [registered], [culture_inuse_id], [Created], [DocumentSpaceSize] FROM [organization]
GO
CREATE PROCEDURE autogen_organization_SelectByCultureInuseId @culture_inuse_id int = NULL
AS
SELECT [organization_id], [country_id], [name], [active], [address1], [address2], [phone1], [phone2], [email1], [email2], [guid], [code], [registered], [culture_inuse_id], [Created], [DocumentSpaceSize] FROM [organization] WHERE [culture_inuse_id] = @culture_inuse_id
GO
CREATE PROCEDURE autogen_organization_SelectByCountryId @country_id int
AS
SELECT [organization_id], [country_id], [name], [active], [address1], [address2], [phone1], [phone2], [email1], [email2], [guid], [code], [registered], [culture_inuse_id], [Created], [DocumentSpaceSize] FROM [organization] WHERE [country_id] = @country_id
GO

CREATE TABLE [OrganizationApplicationSetting] (
	[organizationId] int NOT NULL,
	[key] nvarchar(255) NULL,
	[value] nvarchar(max) NULL
)
GO
CREATE PROCEDURE autogen_OrganizationApplicationSetting_Insert @organizationId int, @key nvarchar(255) = NULL, @value nvarchar(max) = NULL
AS
INSERT INTO [OrganizationApplicationSetting] ([organizationId], [key], [value]) VALUES (@organizationId, @key, @value)
GO
CREATE PROCEDURE autogen_OrganizationApplicationSetting_DeleteByOrganizationId @organizationId int
AS
DELETE FROM [OrganizationApplicationSetting] WHERE [organizationId] = @organizationId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_OrganizationApplicationSetting_SelectAll
AS
SELECT [organizationId], [key], [value] FROM [OrganizationApplicationSetting]
GO
CREATE PROCEDURE autogen_OrganizationApplicationSetting_SelectByOrganizationId @organizationId int
AS
SELECT [organizationId], [key], [value] FROM [OrganizationApplicationSetting] WHERE [organizationId] = @organizationId
GO

CREATE TABLE [OrganizationCalendar] (
	[OrganizationCalid] int IDENTITY(1,1) PRIMARY KEY,
	[organization_id] int NOT NULL,
	[Freeday] int NOT NULL,
	[SecondFreeDay] int NOT NULL,
	[CalendarName] nvarchar(255) NULL,
	[IsDefault] bit NOT NULL,
	[Active] bit NOT NULL,
	[MondayWorking] decimal(18, 4) NOT NULL,
	[MondayBreak] decimal(18, 4) NOT NULL,
	[TuesdayWorking] decimal(18, 4) NOT NULL,
	[TuesdayBreak] decimal(18, 4) NOT NULL,
	[WednesdayWorking] decimal(18, 4) NOT NULL,
	[WednesdayBreak] decimal(18, 4) NOT NULL,
	[ThursdayWorking] decimal(18, 4) NOT NULL,
	[ThursdayBreak] decimal(18, 4) NOT NULL,
	[FridayWorking] decimal(18, 4) NOT NULL,
	[FridayBreak] decimal(18, 4) NOT NULL,
	[SaturdayWorking] decimal(18, 4) NOT NULL,
	[SaturdayBreak] decimal(18, 4) NOT NULL,
	[SundayWorking] decimal(18, 4) NOT NULL,
	[SundayBreak] decimal(18, 4) NOT NULL,
	[UseDefaultCalendar] bit NOT NULL,
	[MondayWorkingOverTime] decimal(18, 4) NULL,
	[MondayBreakOverTime] decimal(18, 4) NULL,
	[TuesdayWorkingOverTime] decimal(18, 4) NULL,
	[WednesdayWorkingOverTime] decimal(18, 4) NULL,
	[ThursdayWorkingOverTime] decimal(18, 4) NULL,
	[FridayWorkingOverTime] decimal(18, 4) NULL,
	[SaturdayWorkingOverTime] decimal(18, 4) NULL,
	[SundayWorkingOverTime] decimal(18, 4) NULL,
	[LockTimeSheetOnNorms] bit NULL
)
GO
CREATE PROCEDURE autogen_OrganizationCalendar_Insert @organization_id int, @Freeday int, @SecondFreeDay int, @CalendarName nvarchar(255) = NULL, @IsDefault bit, @Active bit, @MondayWorking decimal(18, 4), @MondayBreak decimal(18, 4), @TuesdayWorking decimal(18, 4), @TuesdayBreak decimal(18, 4), @WednesdayWorking decimal(18, 4), @WednesdayBreak decimal(18, 4), @ThursdayWorking decimal(18, 4), @ThursdayBreak decimal(18, 4), @FridayWorking decimal(18, 4), @FridayBreak decimal(18, 4), @SaturdayWorking decimal(18, 4), @SaturdayBreak decimal(18, 4), @SundayWorking decimal(18, 4), @SundayBreak decimal(18, 4), @UseDefaultCalendar bit, @MondayWorkingOverTime decimal(18, 4) = NULL, @MondayBreakOverTime decimal(18, 4) = NULL, @TuesdayWorkingOverTime decimal(18, 4) = NULL, @WednesdayWorkingOverTime decimal(18, 4) = NULL, @ThursdayWorkingOverTime decimal(18, 4) = NULL, @FridayWorkingOverTime decimal(18, 4) = NULL, @SaturdayWorkingOverTime decimal(18, 4) = NULL, @SundayWorkingOverTime decimal(18, 4) = NULL, @LockTimeSheetOnNorms bit = NULL
AS
INSERT INTO [OrganizationCalendar] ([organization_id], [Freeday], [SecondFreeDay], [CalendarName], [IsDefault], [Active], [MondayWorking], [MondayBreak], [TuesdayWorking], [TuesdayBreak], [WednesdayWorking], [WednesdayBreak], [ThursdayWorking], [ThursdayBreak], [FridayWorking], [FridayBreak], [SaturdayWorking], [SaturdayBreak], [SundayWorking], [SundayBreak], [UseDefaultCalendar], [MondayWorkingOverTime], [MondayBreakOverTime], [TuesdayWorkingOverTime], [WednesdayWorkingOverTime], [ThursdayWorkingOverTime], [FridayWorkingOverTime], [SaturdayWorkingOverTime], [SundayWorkingOverTime], [LockTimeSheetOnNorms]) VALUES (@organization_id, @Freeday, @SecondFreeDay, @CalendarName, @IsDefault, @Active, @MondayWorking, @MondayBreak, @TuesdayWorking, @TuesdayBreak, @WednesdayWorking, @WednesdayBreak, @ThursdayWorking, @ThursdayBreak, @FridayWorking, @FridayBreak, @SaturdayWorking, @SaturdayBreak, @SundayWorking, @SundayBreak, @UseDefaultCalendar, @MondayWorkingOverTime, @MondayBreakOverTime, @TuesdayWorkingOverTime, @WednesdayWorkingOverTime, @ThursdayWorkingOverTime, @FridayWorkingOverTime, @SaturdayWorkingOverTime, @SundayWorkingOverTime, @LockTimeSheetOnNorms);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_OrganizationCalendar_Update @OrganizationCalid int, @organization_id int, @Freeday int, @SecondFreeDay int, @CalendarName nvarchar(255) = NULL, @IsDefault bit, @Active bit, @MondayWorking decimal(18, 4), @MondayBreak decimal(18, 4), @TuesdayWorking decimal(18, 4), @TuesdayBreak decimal(18, 4), @WednesdayWorking decimal(18, 4), @WednesdayBreak decimal(18, 4), @ThursdayWorking decimal(18, 4), @ThursdayBreak decimal(18, 4), @FridayWorking decimal(18, 4), @FridayBreak decimal(18, 4), @SaturdayWorking decimal(18, 4), @SaturdayBreak decimal(18, 4), @SundayWorking decimal(18, 4), @SundayBreak decimal(18, 4), @UseDefaultCalendar bit, @MondayWorkingOverTime decimal(18, 4) = NULL, @MondayBreakOverTime decimal(18, 4) = NULL, @TuesdayWorkingOverTime decimal(18, 4) = NULL, @WednesdayWorkingOverTime decimal(18, 4) = NULL, @ThursdayWorkingOverTime decimal(18, 4) = NULL, @FridayWorkingOverTime decimal(18, 4) = NULL, @SaturdayWorkingOverTime decimal(18, 4) = NULL, @SundayWorkingOverTime decimal(18, 4) = NULL, @LockTimeSheetOnNorms bit = NULL
AS
UPDATE [OrganizationCalendar] SET [organization_id] = @organization_id, [Freeday] = @Freeday, [SecondFreeDay] = @SecondFreeDay, [CalendarName] = @CalendarName, [IsDefault] = @IsDefault, [Active] = @Active, [MondayWorking] = @MondayWorking, [MondayBreak] = @MondayBreak, [TuesdayWorking] = @TuesdayWorking, [TuesdayBreak] = @TuesdayBreak, [WednesdayWorking] = @WednesdayWorking, [WednesdayBreak] = @WednesdayBreak, [ThursdayWorking] = @ThursdayWorking, [ThursdayBreak] = @ThursdayBreak, [FridayWorking] = @FridayWorking, [FridayBreak] = @FridayBreak, [SaturdayWorking] = @SaturdayWorking, [SaturdayBreak] = @SaturdayBreak, [SundayWorking] = @SundayWorking, [SundayBreak] = @SundayBreak, [UseDefaultCalendar] = @UseDefaultCalendar, [MondayWorkingOverTime] = @MondayWorkingOverTime, [MondayBreakOverTime] = @MondayBreakOverTime, [TuesdayWorkingOverTime] = @TuesdayWorkingOverTime, [WednesdayWorkingOverTime] = @WednesdayWorkingOverTime, [ThursdayWorkingOverTime] = @ThursdayWorkingOverTime, [FridayWorkingOverTime] = @FridayWorkingOverTime, [SaturdayWorkingOverTime] = @SaturdayWorkingOverTime, [SundayWorkingOverTime] = @SundayWorkingOverTime, [LockTimeSheetOnNorms] = @LockTimeSheetOnNorms WHERE [OrganizationCalid] = @OrganizationCalid;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_OrganizationCalendar_Delete @OrganizationCalid int
AS
DELETE FROM [OrganizationCalendar] WHERE [OrganizationCalid] = @OrganizationCalid;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_OrganizationCalendar_DeleteByOrganizationId @organization_id int
AS
DELETE FROM [OrganizationCalendar] WHERE [organization_id] = @organization_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_OrganizationCalendar_Select @OrganizationCalid int
AS
SELECT [OrganizationCalid], [organization_id], [Freeday], [SecondFreeDay], [CalendarName], [IsDefault], [Active], [MondayWorking], [MondayBreak], [TuesdayWorking], [TuesdayBreak], [WednesdayWorking], [WednesdayBreak], [ThursdayWorking], [ThursdayBreak], [FridayWorking], [FridayBreak], [SaturdayWorking], [SaturdayBreak], [SundayWorking], [SundayBreak], [UseDefaultCalendar], [MondayWorkingOverTime], [MondayBreakOverTime], [TuesdayWorkingOverTime], [WednesdayWorkingOverTime], [ThursdayWorkingOverTime], [FridayWorkingOverTime], [SaturdayWorkingOverTime], [SundayWorkingOverTime], [LockTimeSheetOnNorms] FROM [OrganizationCalendar] WHERE [OrganizationCalid] = @OrganizationCalid
GO
CREATE PROCEDURE autogen_OrganizationCalendar_SelectAll
AS
SELECT [OrganizationCalid], [organization_id], [Freeday], [SecondFreeDay], [CalendarName], [IsDefault], [Active], [MondayWorking], [MondayBreak], [TuesdayWorking], [TuesdayBreak], [WednesdayWorking], [WednesdayBreak], [ThursdayWorking], [ThursdayBreak], [FridayWorking], [FridayBreak], [SaturdayWorking], [SaturdayBreak], [SundayWorking], [SundayBreak], [UseDefaultCalendar], [MondayWorkingOverTime], [MondayBreakOverTime], [TuesdayWorkingOverTime], [WednesdayWorkingOverTime], [ThursdayWorkingOverTime], [FridayWorkingOverTime], [SaturdayWorkingOverTime], [SundayWorkingOverTime], [LockTimeSheetOnNorms] FROM [OrganizationCalendar]
GO
CREATE PROCEDURE autogen_OrganizationCalendar_SelectByOrganizationId @organization_id int
AS
SELECT [OrganizationCalid], [organization_id], [Freeday], [SecondFreeDay], [CalendarName], [IsDefault], [Active], [MondayWorking], [MondayBreak], [TuesdayWorking], [TuesdayBreak], [WednesdayWorking], [WednesdayBreak], [ThursdayWorking], [ThursdayBreak], [FridayWorking], [FridayBreak], [SaturdayWorking], [SaturdayBreak], [SundayWorking], [SundayBreak], [UseDefaultCalendar], [MondayWorkingOverTime], [MondayBreakOverTime], [TuesdayWorkingOverTime], [WednesdayWorkingOverTime], [ThursdayWorkingOverTime], [FridayWorkingOverTime], [SaturdayWorkingOverTime], [SundayWorkingOverTime], [LockTimeSheetOnNorms] FROM [OrganizationCalendar] WHERE [organization_id] = @organization_id
GO

CREATE TABLE [OrganizationModules] (
	[OrganizationModuleId] int IDENTITY(1,1) PRIMARY KEY,
	[OrganizationId] int NOT NULL,
	[SystemModules] int NOT NULL,
	[IsActive] bit NOT NULL
)
GO
CREATE PROCEDURE autogen_OrganizationModules_Insert @OrganizationId int, @SystemModules int, @IsActive bit
AS
INSERT INTO [OrganizationModules] ([OrganizationId], [SystemModules], [IsActive]) VALUES (@OrganizationId, @SystemModules, @IsActive);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_OrganizationModules_Update @OrganizationModuleId int, @OrganizationId int, @SystemModules int, @IsActive bit
AS
UPDATE [OrganizationModules] SET [OrganizationId] = @OrganizationId, [SystemModules] = @SystemModules, [IsActive] = @IsActive WHERE [OrganizationModuleId] = @OrganizationModuleId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_OrganizationModules_Delete @OrganizationModuleId int
AS
DELETE FROM [OrganizationModules] WHERE [OrganizationModuleId] = @OrganizationModuleId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_OrganizationModules_DeleteByOrganizationId @OrganizationId int
AS
DELETE FROM [OrganizationModules] WHERE [OrganizationId] = @OrganizationId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_OrganizationModules_DeleteBySystemModules @SystemModules int
AS
DELETE FROM [OrganizationModules] WHERE [SystemModules] = @SystemModules;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_OrganizationModules_Select @OrganizationModuleId int
AS
SELECT [OrganizationModuleId], [OrganizationId], [SystemModules], [IsActive] FROM [OrganizationModules] WHERE [OrganizationModuleId] = @OrganizationModuleId
GO
CREATE PROCEDURE autogen_OrganizationModules_SelectAll
AS
SELECT [OrganizationModuleId], [OrganizationId], [SystemModules], [IsActive] FROM [OrganizationModules]
GO
CREATE PROCEDURE autogen_OrganizationModules_SelectByOrganizationId @OrganizationId int
AS
SELECT [OrganizationModuleId], [OrganizationId], [SystemModules], [IsActive] FROM [OrganizationModules] WHERE [OrganizationId] = @OrganizationId
GO
CREATE PROCEDURE autogen_OrganizationModules_SelectBySystemModules @SystemModules int
AS
SELECT [OrganizationModuleId], [OrganizationId], [SystemModules], [IsActive] FROM [OrganizationModules] WHERE [SystemModules] = @SystemModules
GO

CREATE TABLE [OrganizationSettings] (
	[OrganizationId] int NOT NULL,
	[ActivateNormDiviation] bit NOT NULL,
	[AutoDMapprove] bit NOT NULL,
	[AutoUserHourSend] bit NOT NULL,
	[PeriodDMApproval] int NOT NULL,
	PRIMARY KEY ([OrganizationId])
)
GO
CREATE PROCEDURE autogen_OrganizationSettings_Insert @OrganizationId int, @ActivateNormDiviation bit, @AutoDMapprove bit, @AutoUserHourSend bit, @PeriodDMApproval int
AS
INSERT INTO [OrganizationSettings] ([OrganizationId], [ActivateNormDiviation], [AutoDMapprove], [AutoUserHourSend], [PeriodDMApproval]) VALUES (@OrganizationId, @ActivateNormDiviation, @AutoDMapprove, @AutoUserHourSend, @PeriodDMApproval)
GO
CREATE PROCEDURE autogen_OrganizationSettings_Update @OrganizationId int, @ActivateNormDiviation bit, @AutoDMapprove bit, @AutoUserHourSend bit, @PeriodDMApproval int
AS
UPDATE [OrganizationSettings] SET [ActivateNormDiviation] = @ActivateNormDiviation, [AutoDMapprove] = @AutoDMapprove, [AutoUserHourSend] = @AutoUserHourSend, [PeriodDMApproval] = @PeriodDMApproval WHERE [OrganizationId] = @OrganizationId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_OrganizationSettings_Delete @OrganizationId int
AS
DELETE FROM [OrganizationSettings] WHERE [OrganizationId] = @OrganizationId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_OrganizationSettings_DeleteByOrganizationId @OrganizationId int
AS
DELETE FROM [OrganizationSettings] WHERE [OrganizationId] = @OrganizationId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_OrganizationSettings_Select @OrganizationId int
AS
SELECT [OrganizationId], [ActivateNormDiviation], [AutoDMapprove], [AutoUserHourSend], [PeriodDMApproval] FROM [OrganizationSettings] WHERE [OrganizationId] = @OrganizationId
GO
CREATE PROCEDURE autogen_OrganizationSettings_SelectAll
AS
SELECT [OrganizationId], [ActivateNormDiviation], [AutoDMapprove], [AutoUserHourSend], [PeriodDMApproval] FROM [OrganizationSettings]
GO
CREATE PROCEDURE autogen_OrganizationSettings_SelectByOrganizationId @OrganizationId int
AS
SELECT [OrganizationId], [ActivateNormDiviation], [AutoDMapprove], [AutoUserHourSend], [PeriodDMApproval] FROM [OrganizationSettings] WHERE [OrganizationId] = @OrganizationId
GO

CREATE TABLE [podmodel] (
	[podmodel_id] int NOT NULL,
	[name] nvarchar(255) NULL,
	PRIMARY KEY ([podmodel_id])
)
GO
CREATE PROCEDURE autogen_podmodel_Insert @podmodel_id int, @name nvarchar(255) = NULL
AS
INSERT INTO [podmodel] ([podmodel_id], [name]) VALUES (@podmodel_id, @name)
GO
CREATE PROCEDURE autogen_podmodel_Update @podmodel_id int, @name nvarchar(255) = NULL
AS
UPDATE [podmodel] SET [name] = @name WHERE [podmodel_id] = @podmodel_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_podmodel_Delete @podmodel_id int
AS
DELETE FROM [podmodel] WHERE [podmodel_id] = @podmodel_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_podmodel_Select @podmodel_id int
AS
SELECT [podmodel_id], [name] FROM [podmodel] WHERE [podmodel_id] = @podmodel_id
GO
CREATE PROCEDURE autogen_podmodel_SelectAll
AS
SELECT [podmodel_id], [name] FROM [podmodel]
GO

CREATE TABLE [Project] (
	[Projectid] int IDENTITY(1,1) PRIMARY KEY,
	[MSProjectEUID] int NULL,
	[organization_id] int NOT NULL,
	[ProjectType] int NOT NULL,
	[customerid] int NULL,
	[isAdminProject] smallint NOT NULL,
	[ProjectStart] datetime NOT NULL,
	[ProjectFinish] datetime NOT NULL,
	[PrecentCompleted] decimal(18, 4) NULL,
	[Work] decimal(18, 4) NULL,
	[ActualWork] decimal(18, 4) NULL,
	[DefaultCalenderid] int NOT NULL,
	[Name] nvarchar(255) NOT NULL,
	[isPublished] bit NOT NULL,
	[ProjectOwner] int NOT NULL,
	[isGlobal] bit NOT NULL,
	[isEffortdriven] bit NULL,
	[Timeunit] smallint NOT NULL,
	[TrackingType] smallint NOT NULL,
	[isAbcense] bit NULL,
	[DaysbeforeTracking] int NOT NULL,
	[DaysAfterTracking] int NOT NULL,
	[DailyWorkinghours] decimal(18, 4) NOT NULL,
	[isTemplate] bit NULL,
	[isCheckedOut] bit NOT NULL,
	[CheckedOutBy] int NULL,
	[isActive] bit NOT NULL,
	[isWebProject] bit NOT NULL,
	[Description] nvarchar(max) NULL
)
GO
CREATE PROCEDURE autogen_Project_Insert @MSProjectEUID int = NULL, @organization_id int, @ProjectType int, @customerid int = NULL, @isAdminProject smallint, @ProjectStart datetime, @ProjectFinish datetime, @PrecentCompleted decimal(18, 4) = NULL, @Work decimal(18, 4) = NULL, @ActualWork decimal(18, 4) = NULL, @DefaultCalenderid int, @Name nvarchar(255) = NULL, @isPublished bit, @ProjectOwner int, @isGlobal bit, @isEffortdriven bit = NULL, @Timeunit smallint, @TrackingType smallint, @isAbcense bit = NULL, @DaysbeforeTracking int, @DaysAfterTracking int, @DailyWorkinghours decimal(18, 4), @isTemplate bit = NULL, @isCheckedOut bit, @CheckedOutBy int = NULL, @isActive bit, @isWebProject bit, @Description nvarchar(max) = NULL
AS
INSERT INTO [Project] ([MSProjectEUID], [organization_id], [ProjectType], [customerid], [isAdminProject], [ProjectStart], [ProjectFinish], [PrecentCompleted], [Work], [ActualWork], [DefaultCalenderid], [Name], [isPublished], [ProjectOwner], [isGlobal], [isEffortdriven], [Timeunit], [TrackingType], [isAbcense], [DaysbeforeTracking], [DaysAfterTracking], [DailyWorkinghours], [isTemplate], [isCheckedOut], [CheckedOutBy], [isActive], [isWebProject], [Description]) VALUES (@MSProjectEUID, @organization_id, @ProjectType, @customerid, @isAdminProject, @ProjectStart, @ProjectFinish, @PrecentCompleted, @Work, @ActualWork, @DefaultCalenderid, @Name, @isPublished, @ProjectOwner, @isGlobal, @isEffortdriven, @Timeunit, @TrackingType, @isAbcense, @DaysbeforeTracking, @DaysAfterTracking, @DailyWorkinghours, @isTemplate, @isCheckedOut, @CheckedOutBy, @isActive, @isWebProject, @Description);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_Project_Update @Projectid int, @MSProjectEUID int = NULL, @organization_id int, @ProjectType int, @customerid int = NULL, @isAdminProject smallint, @ProjectStart datetime, @ProjectFinish datetime, @PrecentCompleted decimal(18, 4) = NULL, @Work decimal(18, 4) = NULL, @ActualWork decimal(18, 4) = NULL, @DefaultCalenderid int, @Name nvarchar(255) = NULL, @isPublished bit, @ProjectOwner int, @isGlobal bit, @isEffortdriven bit = NULL, @Timeunit smallint, @TrackingType smallint, @isAbcense bit = NULL, @DaysbeforeTracking int, @DaysAfterTracking int, @DailyWorkinghours decimal(18, 4), @isTemplate bit = NULL, @isCheckedOut bit, @CheckedOutBy int = NULL, @isActive bit, @isWebProject bit, @Description nvarchar(max) = NULL
AS
UPDATE [Project] SET [MSProjectEUID] = @MSProjectEUID, [organization_id] = @organization_id, [ProjectType] = @ProjectType, [customerid] = @customerid, [isAdminProject] = @isAdminProject, [ProjectStart] = @ProjectStart, [ProjectFinish] = @ProjectFinish, [PrecentCompleted] = @PrecentCompleted, [Work] = @Work, [ActualWork] = @ActualWork, [DefaultCalenderid] = @DefaultCalenderid, [Name] = @Name, [isPublished] = @isPublished, [ProjectOwner] = @ProjectOwner, [isGlobal] = @isGlobal, [isEffortdriven] = @isEffortdriven, [Timeunit] = @Timeunit, [TrackingType] = @TrackingType, [isAbcense] = @isAbcense, [DaysbeforeTracking] = @DaysbeforeTracking, [DaysAfterTracking] = @DaysAfterTracking, [DailyWorkinghours] = @DailyWorkinghours, [isTemplate] = @isTemplate, [isCheckedOut] = @isCheckedOut, [CheckedOutBy] = @CheckedOutBy, [isActive] = @isActive, [isWebProject] = @isWebProject, [Description] = @Description WHERE [Projectid] = @Projectid;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Project_Delete @Projectid int
AS
DELETE FROM [Project] WHERE [Projectid] = @Projectid;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Project_DeleteByProjectOwner @ProjectOwner int
AS
DELETE FROM [Project] WHERE [ProjectOwner] = @ProjectOwner;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Project_DeleteByCustomerid @customerid int = NULL
AS
DELETE FROM [Project] WHERE [customerid] = @customerid;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Project_DeleteByProjectType @ProjectType int
AS
DELETE FROM [Project] WHERE [ProjectType] = @ProjectType;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Project_DeleteByOrganizationId @organization_id int
AS
DELETE FROM [Project] WHERE [organization_id] = @organization_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Project_Select @Projectid int
AS
SELECT [Projectid], [MSProjectEUID], [organization_id], [ProjectType], [customerid], [isAdminProject], [ProjectStart], [ProjectFinish], [PrecentCompleted], [Work], [ActualWork], [DefaultCalenderid], [Name], [isPublished], [ProjectOwner], [isGlobal], [isEffortdriven], [Timeunit], [TrackingType], [isAbcense], [DaysbeforeTracking], [DaysAfterTracking], [DailyWorkinghours], [isTemplate], [isCheckedOut], [CheckedOutBy], [isActive], [isWebProject], [Description] FROM [Project] WHERE [Projectid] = @Projectid
GO
CREATE PROCEDURE autogen_Project_SelectAll
AS
SELECT [Projectid], [MSProjectEUID], [organization_id], [ProjectType], [customerid], [isAdminProject], [ProjectStart], [ProjectFinish], [PrecentCompleted], [Work], [ActualWork], [DefaultCalenderid], [Name], [isPublished], [ProjectOwner], [isGlobal], [isEffortdriven], [Timeunit], [TrackingType], [isAbcense], [DaysbeforeTracking], [DaysAfterTracking], [DailyWorkinghours], [isTemplate], [isCheckedOut], [CheckedOutBy], [isActive], [isWebProject], [Description] FROM [Project]
GO
CREATE PROCEDURE autogen_Project_SelectByProjectOwner @ProjectOwner int
AS
SELECT [Projectid], [MSProjectEUID], [organization_id], [ProjectType], [customerid], [isAdminProject], [ProjectStart], [ProjectFinish], [PrecentCompleted], [Work], [ActualWork], [DefaultCalenderid], [Name], [isPublished], [ProjectOwner], [isGlobal], [isEffortdriven], [Timeunit], [TrackingType], [isAbcense], [DaysbeforeTracking], [DaysAfterTracking], [DailyWorkinghours], [isTemplate], [isCheckedOut], [CheckedOutBy], [isActive], [isWebProject], [Description] FROM [Project] WHERE [ProjectOwner] = @ProjectOwner
GO
CREATE PROCEDURE autogen_Project_SelectByCustomerid @customerid int = NULL
AS
SELECT [Projectid], [MSProjectEUID], [organization_id], [ProjectType], [customerid], [isAdminProject], [ProjectStart], [ProjectFinish], [PrecentCompleted], [Work], [ActualWork], [DefaultCalenderid], [Name], [isPublished], [ProjectOwner], [isGlobal], [isEffortdriven], [Timeunit], [TrackingType], [isAbcense], [DaysbeforeTracking], [DaysAfterTracking], [DailyWorkinghours], [isTemplate], [isCheckedOut], [CheckedOutBy], [isActive], [isWebProject], [Description] FROM [Project] WHERE [customerid] = @customerid
GO
CREATE PROCEDURE autogen_Project_SelectByProjectType @ProjectType int
AS
SELECT [Projectid], [MSProjectEUID], [organization_id], [ProjectType], [customerid], [isAdminProject], [ProjectStart], [ProjectFinish], [PrecentCompleted], [Work], [ActualWork], [DefaultCalenderid], [Name], [isPublished], [ProjectOwner], [isGlobal], [isEffortdriven], [Timeunit], [TrackingType], [isAbcense], [DaysbeforeTracking], [DaysAfterTracking], [DailyWorkinghours], [isTemplate], [isCheckedOut], [CheckedOutBy], [isActive], [isWebProject], [Description] FROM [Project] WHERE [ProjectType] = @ProjectType
GO
CREATE PROCEDURE autogen_Project_SelectByOrganizationId @organization_id int
AS
SELECT [Projectid], [MSProjectEUID], [organization_id], [ProjectType], [customerid], [isAdminProject], [ProjectStart], [ProjectFinish], [PrecentCompleted], [Work], [ActualWork], [DefaultCalenderid], [Name], [isPublished], [ProjectOwner], [isGlobal], [isEffortdriven], [Timeunit], [TrackingType], [isAbcense], [DaysbeforeTracking], [DaysAfterTracking], [DailyWorkinghours], [isTemplate], [isCheckedOut], [CheckedOutBy], [isActive], [isWebProject], [Description] FROM [Project] WHERE [organization_id] = @organization_id
GO

CREATE TABLE [ProjectSetting] (
	[ProjectSettingId] int IDENTITY(1,1) PRIMARY KEY,
	[TrackingType] int NULL,
	[OrganizationId] int NOT NULL
)
GO
CREATE PROCEDURE autogen_ProjectSetting_Insert @TrackingType int = NULL, @OrganizationId int
AS
INSERT INTO [ProjectSetting] ([TrackingType], [OrganizationId]) VALUES (@TrackingType, @OrganizationId);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_ProjectSetting_Update @ProjectSettingId int, @TrackingType int = NULL, @OrganizationId int
AS
UPDATE [ProjectSetting] SET [TrackingType] = @TrackingType, [OrganizationId] = @OrganizationId WHERE [ProjectSettingId] = @ProjectSettingId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_ProjectSetting_Delete @ProjectSettingId int
AS
DELETE FROM [ProjectSetting] WHERE [ProjectSettingId] = @ProjectSettingId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_ProjectSetting_DeleteByOrganizationId @OrganizationId int
AS
DELETE FROM [ProjectSetting] WHERE [OrganizationId] = @OrganizationId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_ProjectSetting_Select @ProjectSettingId int
AS
SELECT [ProjectSettingId], [TrackingType], [OrganizationId] FROM [ProjectSetting] WHERE [ProjectSettingId] = @ProjectSettingId
GO
CREATE PROCEDURE autogen_ProjectSetting_SelectAll
AS
SELECT [ProjectSettingId], [TrackingType], [OrganizationId] FROM [ProjectSetting]
GO
CREATE PROCEDURE autogen_ProjectSetting_SelectByOrganizationId @OrganizationId int
AS
SELECT [ProjectSettingId], [TrackingType], [OrganizationId] FROM [ProjectSetting] WHERE [OrganizationId] = @OrganizationId
GO

CREATE TABLE [ProjectTracking] (
	[ProjectTrakingTypeID] int NOT NULL,
	[TrackingType] int NOT NULL,
	[CompanyID] int NOT NULL,
	PRIMARY KEY ([ProjectTrakingTypeID])
)
GO
CREATE PROCEDURE autogen_ProjectTracking_Insert @ProjectTrakingTypeID int, @TrackingType int, @CompanyID int
AS
INSERT INTO [ProjectTracking] ([ProjectTrakingTypeID], [TrackingType], [CompanyID]) VALUES (@ProjectTrakingTypeID, @TrackingType, @CompanyID)
GO
CREATE PROCEDURE autogen_ProjectTracking_Update @ProjectTrakingTypeID int, @TrackingType int, @CompanyID int
AS
UPDATE [ProjectTracking] SET [TrackingType] = @TrackingType, [CompanyID] = @CompanyID WHERE [ProjectTrakingTypeID] = @ProjectTrakingTypeID;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_ProjectTracking_Delete @ProjectTrakingTypeID int
AS
DELETE FROM [ProjectTracking] WHERE [ProjectTrakingTypeID] = @ProjectTrakingTypeID;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_ProjectTracking_Select @ProjectTrakingTypeID int
AS
SELECT [ProjectTrakingTypeID], [TrackingType], [CompanyID] FROM [ProjectTracking] WHERE [ProjectTrakingTypeID] = @ProjectTrakingTypeID
GO
CREATE PROCEDURE autogen_ProjectTracking_SelectAll
AS
SELECT [ProjectTrakingTypeID], [TrackingType], [CompanyID] FROM [ProjectTracking]
GO

CREATE TABLE [ProjectType] (
	[ProjectTypeId] int IDENTITY(1,1) PRIMARY KEY,
	[ProjectTypeName] nvarchar(255) NOT NULL,
	[organization_id] int NOT NULL,
	[isDefault] bit NOT NULL,
	[Active] bit NOT NULL
)
GO
CREATE PROCEDURE autogen_ProjectType_Insert @ProjectTypeName nvarchar(255) = NULL, @organization_id int, @isDefault bit, @Active bit
AS
INSERT INTO [ProjectType] ([ProjectTypeName], [organization_id], [isDefault], [Active]) VALUES (@ProjectTypeName, @organization_id, @isDefault, @Active);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_ProjectType_Update @ProjectTypeId int, @ProjectTypeName nvarchar(255) = NULL, @organization_id int, @isDefault bit, @Active bit
AS
UPDATE [ProjectType] SET [ProjectTypeName] = @ProjectTypeName, [organization_id] = @organization_id, [isDefault] = @isDefault, [Active] = @Active WHERE [ProjectTypeId] = @ProjectTypeId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_ProjectType_Delete @ProjectTypeId int
AS
DELETE FROM [ProjectType] WHERE [ProjectTypeId] = @ProjectTypeId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_ProjectType_DeleteByOrganizationId @organization_id int
AS
DELETE FROM [ProjectType] WHERE [organization_id] = @organization_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_ProjectType_Select @ProjectTypeId int
AS
SELECT [ProjectTypeId], [ProjectTypeName], [organization_id], [isDefault], [Active] FROM [ProjectType] WHERE [ProjectTypeId] = @ProjectTypeId
GO
CREATE PROCEDURE autogen_ProjectType_SelectAll
AS
SELECT [ProjectTypeId], [ProjectTypeName], [organization_id], [isDefault], [Active] FROM [ProjectType]
GO
CREATE PROCEDURE autogen_ProjectType_SelectByOrganizationId @organization_id int
AS
SELECT [ProjectTypeId], [ProjectTypeName], [organization_id], [isDefault], [Active] FROM [ProjectType] WHERE [organization_id] = @organization_id
GO

CREATE TABLE [role] (
	[role_id] int IDENTITY(1,1) PRIMARY KEY,
	[name] nvarchar(255) NOT NULL,
	[active] bit NOT NULL
)
GO
CREATE PROCEDURE autogen_role_Insert @name nvarchar(255) = NULL, @active bit
AS
INSERT INTO [role] ([name], [active]) VALUES (@name, @active);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_role_Update @role_id int, @name nvarchar(255) = NULL, @active bit
AS
UPDATE [role] SET [name] = @name, [active] = @active WHERE [role_id] = @role_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_role_Delete @role_id int
AS
DELETE FROM [role] WHERE [role_id] = @role_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_role_Select @role_id int
AS
SELECT [role_id], [name], [active] FROM [role] WHERE [role_id] = @role_id
GO
CREATE PROCEDURE autogen_role_SelectAll
AS
SELECT [role_id], [name], [active] FROM [role]
GO

CREATE TABLE [roles_action] (
	[role_id] int NOT NULL,
	[action_id] int NOT NULL,
	PRIMARY KEY ([role_id], [action_id])
)
GO
CREATE PROCEDURE autogen_roles_action_Insert @role_id int, @action_id int
AS
INSERT INTO [roles_action] ([role_id], [action_id]) VALUES (@role_id, @action_id)
GO
CREATE PROCEDURE autogen_roles_action_Delete @role_id int, @action_id int
AS
DELETE FROM [roles_action] WHERE [role_id] = @role_id AND [action_id] = @action_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_roles_action_DeleteByRoleId @role_id int
AS
DELETE FROM [roles_action] WHERE [role_id] = @role_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_roles_action_DeleteByActionId @action_id int
AS
DELETE FROM [roles_action] WHERE [action_id] = @action_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_roles_action_Select @role_id int, @action_id int
AS
SELECT [role_id], [action_id] FROM [roles_action] WHERE [role_id] = @role_id AND [action_id] = @action_id
GO
CREATE PROCEDURE autogen_roles_action_SelectAll
AS
SELECT [role_id], [action_id] FROM [roles_action]
GO
CREATE PROCEDURE autogen_roles_action_SelectByRoleId @role_id int
AS
SELECT [role_id], [action_id] FROM [roles_action] WHERE [role_id] = @role_id
GO
CREATE PROCEDURE autogen_roles_action_SelectByActionId @action_id int
AS
SELECT [role_id], [action_id] FROM [roles_action] WHERE [action_id] = @action_id
GO

CREATE TABLE [site_map] (
	[site_map_id] int IDENTITY(1,1) PRIMARY KEY,
	[sit_site_map_id] int NULL,
	[title] nvarchar(255) NOT NULL,
	[description] nvarchar(max) NULL,
	[url] nvarchar(255) NOT NULL,
	[page_id] nvarchar(255) NULL,
	[LocalizationKey] nvarchar(255) NULL,
	[HierarchyNumber] int NULL,
	[isForProjectWorkspace] bit NOT NULL
)
GO
CREATE PROCEDURE autogen_site_map_Insert @sit_site_map_id int = NULL, @title nvarchar(255) = NULL, @description nvarchar(max) = NULL, @url nvarchar(255) = NULL, @page_id nvarchar(255) = NULL, @LocalizationKey nvarchar(255) = NULL, @HierarchyNumber int = NULL, @isForProjectWorkspace bit
AS
INSERT INTO [site_map] ([sit_site_map_id], [title], [description], [url], [page_id], [LocalizationKey], [HierarchyNumber], [isForProjectWorkspace]) VALUES (@sit_site_map_id, @title, @description, @url, @page_id, @LocalizationKey, @HierarchyNumber, @isForProjectWorkspace);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_site_map_Update @site_map_id int, @sit_site_map_id int = NULL, @title nvarchar(255) = NULL, @description nvarchar(max) = NULL, @url nvarchar(255) = NULL, @page_id nvarchar(255) = NULL, @LocalizationKey nvarchar(255) = NULL, @HierarchyNumber int = NULL, @isForProjectWorkspace bit
AS
UPDATE [site_map] SET [sit_site_map_id] = @sit_site_map_id, [title] = @title, [description] = @description, [url] = @url, [page_id] = @page_id, [LocalizationKey] = @LocalizationKey, [HierarchyNumber] = @HierarchyNumber, [isForProjectWorkspace] = @isForProjectWorkspace WHERE [site_map_id] = @site_map_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_site_map_Delete @site_map_id int
AS
DELETE FROM [site_map] WHERE [site_map_id] = @site_map_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_site_map_DeleteBySitSiteMapId @sit_site_map_id int = NULL
AS
DELETE FROM [site_map] WHERE [sit_site_map_id] = @sit_site_map_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_site_map_Select @site_map_id int
AS
SELECT [site_map_id], [sit_site_map_id], [title], [description], [url], [page_id], [LocalizationKey], [HierarchyNumber], [isForProjectWorkspace] FROM [site_map] WHERE [site_map_id] = @site_map_id
GO
CREATE PROCEDURE autogen_site_map_SelectAll
AS
SELECT [site_map_id], [sit_site_map_id], [title], [description], [url], [page_id], [LocalizationKey], [HierarchyNumber], [isForProjectWorkspace] FROM [site_map]
GO
CREATE PROCEDURE autogen_site_map_SelectBySitSiteMapId @sit_site_map_id int = NULL
AS
SELECT [site_map_id], [sit_site_map_id], [title], [description], [url], [page_id], [LocalizationKey], [HierarchyNumber], [isForProjectWorkspace] FROM [site_map] WHERE [sit_site_map_id] = @sit_site_map_id
GO

CREATE TABLE [sitemap_uses_role] (
	[site_map_id] int NOT NULL,
	[role_id] int NOT NULL,
	PRIMARY KEY ([site_map_id], [role_id])
)
GO
CREATE PROCEDURE autogen_sitemap_uses_role_Insert @site_map_id int, @role_id int
AS
INSERT INTO [sitemap_uses_role] ([site_map_id], [role_id]) VALUES (@site_map_id, @role_id)
GO
CREATE PROCEDURE autogen_sitemap_uses_role_Delete @site_map_id int, @role_id int
AS
DELETE FROM [sitemap_uses_role] WHERE [site_map_id] = @site_map_id AND [role_id] = @role_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_sitemap_uses_role_DeleteByRoleId @role_id int
AS
DELETE FROM [sitemap_uses_role] WHERE [role_id] = @role_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_sitemap_uses_role_DeleteBySiteMapId @site_map_id int
AS
DELETE FROM [sitemap_uses_role] WHERE [site_map_id] = @site_map_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_sitemap_uses_role_Select @site_map_id int, @role_id int
AS
SELECT [site_map_id], [role_id] FROM [sitemap_uses_role] WHERE [site_map_id] = @site_map_id AND [role_id] = @role_id
GO
CREATE PROCEDURE autogen_sitemap_uses_role_SelectAll
AS
SELECT [site_map_id], [role_id] FROM [sitemap_uses_role]
GO
CREATE PROCEDURE autogen_sitemap_uses_role_SelectByRoleId @role_id int
AS
SELECT [site_map_id], [role_id] FROM [sitemap_uses_role] WHERE [role_id] = @role_id
GO
CREATE PROCEDURE autogen_sitemap_uses_role_SelectBySiteMapId @site_map_id int
AS
SELECT [site_map_id], [role_id] FROM [sitemap_uses_role] WHERE [site_map_id] = @site_map_id
GO

CREATE TABLE [survey] (
	[survey_id] int IDENTITY(1,1) PRIMARY KEY,
	[survey_name] nvarchar(255) NULL,
	[active] bit NULL
)
GO
CREATE PROCEDURE autogen_survey_Insert @survey_name nvarchar(255) = NULL, @active bit = NULL
AS
INSERT INTO [survey] ([survey_name], [active]) VALUES (@survey_name, @active);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_survey_Update @survey_id int, @survey_name nvarchar(255) = NULL, @active bit = NULL
AS
UPDATE [survey] SET [survey_name] = @survey_name, [active] = @active WHERE [survey_id] = @survey_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_survey_Delete @survey_id int
AS
DELETE FROM [survey] WHERE [survey_id] = @survey_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_survey_Select @survey_id int
AS
SELECT [survey_id], [survey_name], [active] FROM [survey] WHERE [survey_id] = @survey_id
GO
CREATE PROCEDURE autogen_survey_SelectAll
AS
SELECT [survey_id], [survey_name], [active] FROM [survey]
GO

CREATE TABLE [survey_answer] (
	[survey_answer_id] int IDENTITY(1,1) PRIMARY KEY,
	[survey_question_id] int NULL,
	[user_id] int NULL,
	[survey_answer_text] nvarchar(max) NOT NULL,
	[active] bit NOT NULL
)
GO
CREATE PROCEDURE autogen_survey_answer_Insert @survey_question_id int = NULL, @user_id int = NULL, @survey_answer_text nvarchar(max) = NULL, @active bit
AS
INSERT INTO [survey_answer] ([survey_question_id], [user_id], [survey_answer_text], [active]) VALUES (@survey_question_id, @user_id, @survey_answer_text, @active);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_survey_answer_Update @survey_answer_id int, @survey_question_id int = NULL, @user_id int = NULL, @survey_answer_text nvarchar(max) = NULL, @active bit
AS
UPDATE [survey_answer] SET [survey_question_id] = @survey_question_id, [user_id] = @user_id, [survey_answer_text] = @survey_answer_text, [active] = @active WHERE [survey_answer_id] = @survey_answer_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_survey_answer_Delete @survey_answer_id int
AS
DELETE FROM [survey_answer] WHERE [survey_answer_id] = @survey_answer_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_survey_answer_DeleteBySurveyQuestionId @survey_question_id int = NULL
AS
DELETE FROM [survey_answer] WHERE [survey_question_id] = @survey_question_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_survey_answer_DeleteByUserId @user_id int = NULL
AS
DELETE FROM [survey_answer] WHERE [user_id] = @user_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_survey_answer_Select @survey_answer_id int
AS
SELECT [survey_answer_id], [survey_question_id], [user_id], [survey_answer_text], [active] FROM [survey_answer] WHERE [survey_answer_id] = @survey_answer_id
GO
CREATE PROCEDURE autogen_survey_answer_SelectAll
AS
SELECT [survey_answer_id], [survey_question_id], [user_id], [survey_answer_text], [active] FROM [survey_answer]
GO
CREATE PROCEDURE autogen_survey_answer_SelectBySurveyQuestionId @survey_question_id int = NULL
AS
SELECT [survey_answer_id], [survey_question_id], [user_id], [survey_answer_text], [active] FROM [survey_answer] WHERE [survey_question_id] = @survey_question_id
GO
CREATE PROCEDURE autogen_survey_answer_SelectByUserId @user_id int = NULL
AS
SELECT [survey_answer_id], [survey_question_id], [user_id], [survey_answer_text], [active] FROM [survey_answer] WHERE [user_id] = @user_id
GO

CREATE TABLE [survey_question] (
	[survey_question_id] int IDENTITY(1,1) PRIMARY KEY,
	[survey_answer_id] int NULL,
	[survey_id] int NULL,
	[survey_question_text] nvarchar(max) NOT NULL,
	[active] bit NULL
)
GO
CREATE PROCEDURE autogen_survey_question_Insert @survey_answer_id int = NULL, @survey_id int = NULL, @survey_question_text nvarchar(max) = NULL, @active bit = NULL
AS
INSERT INTO [survey_question] ([survey_answer_id], [survey_id], [survey_question_text], [active]) VALUES (@survey_answer_id, @survey_id, @survey_question_text, @active);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_survey_question_Update @survey_question_id int, @survey_answer_id int = NULL, @survey_id int = NULL, @survey_question_text nvarchar(max) = NULL, @active bit = NULL
AS
UPDATE [survey_question] SET [survey_answer_id] = @survey_answer_id, [survey_id] = @survey_id, [survey_question_text] = @survey_question_text, [active] = @active WHERE [survey_question_id] = @survey_question_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_survey_question_Delete @survey_question_id int
AS
DELETE FROM [survey_question] WHERE [survey_question_id] = @survey_question_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_survey_question_DeleteBySurveyId @survey_id int = NULL
AS
DELETE FROM [survey_question] WHERE [survey_id] = @survey_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_survey_question_DeleteBySurveyAnswerId @survey_answer_id int = NULL
AS
DELETE FROM [survey_question] WHERE [survey_answer_id] = @survey_answer_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_survey_question_Select @survey_question_id int
AS
SELECT [survey_question_id], [survey_answer_id], [survey_id], [survey_question_text], [active] FROM [survey_question] WHERE [survey_question_id] = @survey_question_id
GO
CREATE PROCEDURE autogen_survey_question_SelectAll
AS
SELECT [survey_question_id], [survey_answer_id], [survey_id], [survey_question_text], [active] FROM [survey_question]
GO
CREATE PROCEDURE autogen_survey_question_SelectBySurveyId @survey_id int = NULL
AS
SELECT [survey_question_id], [survey_answer_id], [survey_id], [survey_question_text], [active] FROM [survey_question] WHERE [survey_id] = @survey_id
GO
CREATE PROCEDURE autogen_survey_question_SelectBySurveyAnswerId @survey_answer_id int = NULL
AS
SELECT [survey_question_id], [survey_answer_id], [survey_id], [survey_question_text], [active] FROM [survey_question] WHERE [survey_answer_id] = @survey_answer_id
GO

CREATE TABLE [System_Module] (
	[System_Modules] int IDENTITY(1,1) PRIMARY KEY,
	[ModuleLanguageKey] nvarchar(255) NULL,
	[ModuleDescriptionKey] nvarchar(255) NULL,
	[ModuleName] nvarchar(255) NULL,
	[ModuleCurrentPrice] decimal(18, 4) NOT NULL,
	[Currency] nvarchar(255) NULL,
	[PricingType] nvarchar(255) NULL,
	[isActive] bit NOT NULL
)
GO
CREATE PROCEDURE autogen_System_Module_Insert @ModuleLanguageKey nvarchar(255) = NULL, @ModuleDescriptionKey nvarchar(255) = NULL, @ModuleName nvarchar(255) = NULL, @ModuleCurrentPrice decimal(18, 4), @Currency nvarchar(255) = NULL, @PricingType nvarchar(255) = NULL, @isActive bit
AS
INSERT INTO [System_Module] ([ModuleLanguageKey], [ModuleDescriptionKey], [ModuleName], [ModuleCurrentPrice], [Currency], [PricingType], [isActive]) VALUES (@ModuleLanguageKey, @ModuleDescriptionKey, @ModuleName, @ModuleCurrentPrice, @Currency, @PricingType, @isActive);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_System_Module_Update @System_Modules int, @ModuleLanguageKey nvarchar(255) = NULL, @ModuleDescriptionKey nvarchar(255) = NULL, @ModuleName nvarchar(255) = NULL, @ModuleCurrentPrice decimal(18, 4), @Currency nvarchar(255) = NULL, @PricingType nvarchar(255) = NULL, @isActive bit
AS
UPDATE [System_Module] SET [ModuleLanguageKey] = @ModuleLanguageKey, [ModuleDescriptionKey] = @ModuleDescriptionKey, [ModuleName] = @ModuleName, [ModuleCurrentPrice] = @ModuleCurrentPrice, [Currency] = @Currency, [PricingType] = @PricingType, [isActive] = @isActive WHERE [System_Modules] = @System_Modules;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_System_Module_Delete @System_Modules int
AS
DELETE FROM [System_Module] WHERE [System_Modules] = @System_Modules;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_System_Module_Select @System_Modules int
AS
SELECT [System_Modules], [ModuleLanguageKey], [ModuleDescriptionKey], [ModuleName], [ModuleCurrentPrice], [Currency], [PricingType], [isActive] FROM [System_Module] WHERE [System_Modules] = @System_Modules
GO
CREATE PROCEDURE autogen_System_Module_SelectAll
AS
SELECT [System_Modules], [ModuleLanguageKey], [ModuleDescriptionKey], [ModuleName], [ModuleCurrentPrice], [Currency], [PricingType], [isActive] FROM [System_Module]
GO

CREATE TABLE [Task] (
	[TaskId] int IDENTITY(1,1) PRIMARY KEY,
	[project_id] int NOT NULL,
	[MSPTaskEUID] int NULL,
	[MSPTaskID] int NULL,
	[Work] decimal(18, 4) NULL,
	[ActualWork] decimal(18, 4) NOT NULL,
	[WorkPercent] decimal(18, 4) NOT NULL,
	[Cost] decimal(18, 4) NOT NULL,
	[StartDate] datetime NOT NULL,
	[FinnishDate] datetime NOT NULL,
	[isSummary] bit NOT NULL,
	[RemainingWork] decimal(18, 4) NOT NULL,
	[WBS] nvarchar(255) NULL,
	[TaskName] nvarchar(255) NULL,
	[isMileStone] bit NOT NULL,
	[isPulished] bit NOT NULL,
	[isGlobal] bit NOT NULL,
	[IsActive] bit NOT NULL,
	[Duration] int NOT NULL,
	[isBillable] bit NOT NULL,
	[OvtWork] decimal(18, 4) NULL,
	[OvtCost] decimal(18, 4) NULL,
	[Note] nvarchar(max) NULL,
	[OutLineLevel] int NOT NULL,
	[EffortDriven] bit NULL,
	[ConstraintType] int NULL,
	[ConstraintDate] datetime NOT NULL,
	[Type] int NOT NULL,
	[AdministrativeTimeId] int NULL
)
GO
CREATE PROCEDURE autogen_Task_Insert @project_id int, @MSPTaskEUID int = NULL, @MSPTaskID int = NULL, @Work decimal(18, 4) = NULL, @ActualWork decimal(18, 4), @WorkPercent decimal(18, 4), @Cost decimal(18, 4), @StartDate datetime, @FinnishDate datetime, @isSummary bit, @RemainingWork decimal(18, 4), @WBS nvarchar(255) = NULL, @TaskName nvarchar(255) = NULL, @isMileStone bit, @isPulished bit, @isGlobal bit, @IsActive bit, @Duration int, @isBillable bit, @OvtWork decimal(18, 4) = NULL, @OvtCost decimal(18, 4) = NULL, @Note nvarchar(max) = NULL, @OutLineLevel int, @EffortDriven bit = NULL, @ConstraintType int = NULL, @ConstraintDate datetime, @Type int, @AdministrativeTimeId int = NULL
AS
INSERT INTO [Task] ([project_id], [MSPTaskEUID], [MSPTaskID], [Work], [ActualWork], [WorkPercent], [Cost], [StartDate], [FinnishDate], [isSummary], [RemainingWork], [WBS], [TaskName], [isMileStone], [isPulished], [isGlobal], [IsActive], [Duration], [isBillable], [OvtWork], [OvtCost], [Note], [OutLineLevel], [EffortDriven], [ConstraintType], [ConstraintDate], [Type], [AdministrativeTimeId]) VALUES (@project_id, @MSPTaskEUID, @MSPTaskID, @Work, @ActualWork, @WorkPercent, @Cost, @StartDate, @FinnishDate, @isSummary, @RemainingWork, @WBS, @TaskName, @isMileStone, @isPulished, @isGlobal, @IsActive, @Duration, @isBillable, @OvtWork, @OvtCost, @Note, @OutLineLevel, @EffortDriven, @ConstraintType, @ConstraintDate, @Type, @AdministrativeTimeId);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_Task_Update @TaskId int, @project_id int, @MSPTaskEUID int = NULL, @MSPTaskID int = NULL, @Work decimal(18, 4) = NULL, @ActualWork decimal(18, 4), @WorkPercent decimal(18, 4), @Cost decimal(18, 4), @StartDate datetime, @FinnishDate datetime, @isSummary bit, @RemainingWork decimal(18, 4), @WBS nvarchar(255) = NULL, @TaskName nvarchar(255) = NULL, @isMileStone bit, @isPulished bit, @isGlobal bit, @IsActive bit, @Duration int, @isBillable bit, @OvtWork decimal(18, 4) = NULL, @OvtCost decimal(18, 4) = NULL, @Note nvarchar(max) = NULL, @OutLineLevel int, @EffortDriven bit = NULL, @ConstraintType int = NULL, @ConstraintDate datetime, @Type int, @AdministrativeTimeId int = NULL
AS
UPDATE [Task] SET [project_id] = @project_id, [MSPTaskEUID] = @MSPTaskEUID, [MSPTaskID] = @MSPTaskID, [Work] = @Work, [ActualWork] = @ActualWork, [WorkPercent] = @WorkPercent, [Cost] = @Cost, [StartDate] = @StartDate, [FinnishDate] = @FinnishDate, [isSummary] = @isSummary, [RemainingWork] = @RemainingWork, [WBS] = @WBS, [TaskName] = @TaskName, [isMileStone] = @isMileStone, [isPulished] = @isPulished, [isGlobal] = @isGlobal, [IsActive] = @IsActive, [Duration] = @Duration, [isBillable] = @isBillable, [OvtWork] = @OvtWork, [OvtCost] = @OvtCost, [Note] = @Note, [OutLineLevel] = @OutLineLevel, [EffortDriven] = @EffortDriven, [ConstraintType] = @ConstraintType, [ConstraintDate] = @ConstraintDate, [Type] = @Type, [AdministrativeTimeId] = @AdministrativeTimeId WHERE [TaskId] = @TaskId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Task_Delete @TaskId int
AS
DELETE FROM [Task] WHERE [TaskId] = @TaskId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Task_DeleteByProjectId @project_id int
AS
DELETE FROM [Task] WHERE [project_id] = @project_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Task_Select @TaskId int
AS
SELECT [TaskId], [project_id], [MSPTaskEUID], [MSPTaskID], [Work], [ActualWork], [WorkPercent], [Cost], [StartDate], [FinnishDate], [isSummary], [RemainingWork], [WBS], [TaskName], [isMileStone], [isPulished], [isGlobal], [IsActive], [Duration], [isBillable], [OvtWork], [OvtCost], [Note], [OutLineLevel], [EffortDriven], [ConstraintType], [ConstraintDate], [Type], [AdministrativeTimeId] FROM [Task] WHERE [TaskId] = @TaskId
GO
CREATE PROCEDURE autogen_Task_SelectAll
AS
SELECT [TaskId], [project_id], [MSPTaskEUID], [MSPTaskID], [Work], [ActualWork], [WorkPercent], [Cost], [StartDate], [FinnishDate], [isSummary], [RemainingWork], [WBS], [TaskName], [isMileStone], [isPulished], [isGlobal], [IsActive], [Duration], [isBillable], [OvtWork], [OvtCost], [Note], [OutLineLevel], [EffortDriven], [ConstraintType], [ConstraintDate], [Type], [AdministrativeTimeId] FROM [Task]
GO
CREATE PROCEDURE autogen_Task_SelectByProjectId @project_id int
AS
SELECT [TaskId], [project_id], [MSPTaskEUID], [MSPTaskID], [Work], [ActualWork], [WorkPercent], [Cost], [StartDate], [FinnishDate], [isSummary], [RemainingWork], [WBS], [TaskName], [isMileStone], [isPulished], [isGlobal], [IsActive], [Duration], [isBillable], [OvtWork], [OvtCost], [Note], [OutLineLevel], [EffortDriven], [ConstraintType], [ConstraintDate], [Type], [AdministrativeTimeId] FROM [Task] WHERE [project_id] = @project_id
GO

CREATE TABLE [TaskLink] (
	[TaskLinkId] int IDENTITY(1,1) PRIMARY KEY,
	[TaskId] int NOT NULL,
	[LinkTasId] int NOT NULL,
	[LinkType] bit NOT NULL,
	[ClientTaskID] int NULL,
	[LinkCleintTaskId] int NULL
)
GO
CREATE PROCEDURE autogen_TaskLink_Insert @TaskId int, @LinkTasId int, @LinkType bit, @ClientTaskID int = NULL, @LinkCleintTaskId int = NULL
AS
INSERT INTO [TaskLink] ([TaskId], [LinkTasId], [LinkType], [ClientTaskID], [LinkCleintTaskId]) VALUES (@TaskId, @LinkTasId, @LinkType, @ClientTaskID, @LinkCleintTaskId);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_TaskLink_Update @TaskLinkId int, @TaskId int, @LinkTasId int, @LinkType bit, @ClientTaskID int = NULL, @LinkCleintTaskId int = NULL
AS
UPDATE [TaskLink] SET [TaskId] = @TaskId, [LinkTasId] = @LinkTasId, [LinkType] = @LinkType, [ClientTaskID] = @ClientTaskID, [LinkCleintTaskId] = @LinkCleintTaskId WHERE [TaskLinkId] = @TaskLinkId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_TaskLink_Delete @TaskLinkId int
AS
DELETE FROM [TaskLink] WHERE [TaskLinkId] = @TaskLinkId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_TaskLink_DeleteByTaskId @TaskId int
AS
DELETE FROM [TaskLink] WHERE [TaskId] = @TaskId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_TaskLink_Select @TaskLinkId int
AS
SELECT [TaskLinkId], [TaskId], [LinkTasId], [LinkType], [ClientTaskID], [LinkCleintTaskId] FROM [TaskLink] WHERE [TaskLinkId] = @TaskLinkId
GO
CREATE PROCEDURE autogen_TaskLink_SelectAll
AS
SELECT [TaskLinkId], [TaskId], [LinkTasId], [LinkType], [ClientTaskID], [LinkCleintTaskId] FROM [TaskLink]
GO
CREATE PROCEDURE autogen_TaskLink_SelectByTaskId @TaskId int
AS
SELECT [TaskLinkId], [TaskId], [LinkTasId], [LinkType], [ClientTaskID], [LinkCleintTaskId] FROM [TaskLink] WHERE [TaskId] = @TaskId
GO

CREATE TABLE [Timesheet] (
	[timesheet_id] int IDENTITY(1,1) PRIMARY KEY,
	[WorkingDate] datetime NOT NULL,
	[assignment_id] int NOT NULL,
	[WorkingHours] decimal(18, 4) NOT NULL,
	[OvertimeHours] decimal(18, 4) NULL,
	[isOvertime] bit NOT NULL,
	[Locked] bit NOT NULL,
	[Note] nvarchar(max) NOT NULL,
	[Status] smallint NOT NULL,
	[ApproverID] int NOT NULL,
	[ApproveDate] datetime NOT NULL
)
GO
CREATE PROCEDURE autogen_Timesheet_Insert @WorkingDate datetime, @assignment_id int, @WorkingHours decimal(18, 4), @OvertimeHours decimal(18, 4) = NULL, @isOvertime bit, @Locked bit, @Note nvarchar(max) = NULL, @Status smallint, @ApproverID int, @ApproveDate datetime
AS
INSERT INTO [Timesheet] ([WorkingDate], [assignment_id], [WorkingHours], [OvertimeHours], [isOvertime], [Locked], [Note], [Status], [ApproverID], [ApproveDate]) VALUES (@WorkingDate, @assignment_id, @WorkingHours, @OvertimeHours, @isOvertime, @Locked, @Note, @Status, @ApproverID, @ApproveDate);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_Timesheet_Update @timesheet_id int, @WorkingDate datetime, @assignment_id int, @WorkingHours decimal(18, 4), @OvertimeHours decimal(18, 4) = NULL, @isOvertime bit, @Locked bit, @Note nvarchar(max) = NULL, @Status smallint, @ApproverID int, @ApproveDate datetime
AS
UPDATE [Timesheet] SET [WorkingDate] = @WorkingDate, [assignment_id] = @assignment_id, [WorkingHours] = @WorkingHours, [OvertimeHours] = @OvertimeHours, [isOvertime] = @isOvertime, [Locked] = @Locked, [Note] = @Note, [Status] = @Status, [ApproverID] = @ApproverID, [ApproveDate] = @ApproveDate WHERE [timesheet_id] = @timesheet_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Timesheet_Delete @timesheet_id int
AS
DELETE FROM [Timesheet] WHERE [timesheet_id] = @timesheet_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Timesheet_DeleteByAssignmentId @assignment_id int
AS
DELETE FROM [Timesheet] WHERE [assignment_id] = @assignment_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Timesheet_DeleteByApproverID @ApproverID int
AS
DELETE FROM [Timesheet] WHERE [ApproverID] = @ApproverID;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_Timesheet_Select @timesheet_id int
AS
SELECT [timesheet_id], [WorkingDate], [assignment_id], [WorkingHours], [OvertimeHours], [isOvertime], [Locked], [Note], [Status], [ApproverID], [ApproveDate] FROM [Timesheet] WHERE [timesheet_id] = @timesheet_id
GO
CREATE PROCEDURE autogen_Timesheet_SelectAll
AS
SELECT [timesheet_id], [WorkingDate], [assignment_id], [WorkingHours], [OvertimeHours], [isOvertime], [Locked], [Note], [Status], [ApproverID], [ApproveDate] FROM [Timesheet]
GO
CREATE PROCEDURE autogen_Timesheet_SelectByAssignmentId @assignment_id int
AS
SELECT [timesheet_id], [WorkingDate], [assignment_id], [WorkingHours], [OvertimeHours], [isOvertime], [Locked], [Note], [Status], [ApproverID], [ApproveDate] FROM [Timesheet] WHERE [assignment_id] = @assignment_id
GO
CREATE PROCEDURE autogen_Timesheet_SelectByApproverID @ApproverID int
AS
SELECT [timesheet_id], [WorkingDate], [assignment_id], [WorkingHours], [OvertimeHours], [isOvertime], [Locked], [Note], [Status], [ApproverID], [ApproveDate] FROM [Timesheet] WHERE [ApproverID] = @ApproverID
GO

CREATE TABLE [user] (
	[user_id] int IDENTITY(1,1) PRIMARY KEY,
	[department_id] int NOT NULL,
	[first_name] nvarchar(255) NULL,
	[last_name] nvarchar(255) NULL,
	[title] nvarchar(255) NULL,
	[address1] nvarchar(255) NULL,
	[address2] nvarchar(255) NULL,
	[state_province] nvarchar(255) NULL,
	[country] nvarchar(255) NULL,
	[postal_code] nvarchar(255) NULL,
	[email] nvarchar(255) NULL,
	[phone1] nvarchar(255) NULL,
	[active] bit NOT NULL,
	[username] nvarchar(255) NULL,
	[password] nvarchar(255) NULL,
	[secret_question] nvarchar(255) NULL,
	[secret_answer] nvarchar(255) NULL,
	[loggedin] bit NULL,
	[generic] bit NULL,
	[start_date_employment] datetime NULL,
	[end_date_employment] datetime NULL,
	[hourly_rate_1] decimal(18, 4) NULL,
	[hourly_rate_2] decimal(18, 4) NULL,
	[hourly_rate_3] decimal(18, 4) NULL,
	[employee_number] nvarchar(255) NULL,
	[gender] nvarchar(255) NULL,
	[isExternal] bit NULL,
	[culture_inuse_id] int NULL,
	[ProjectClientId] int NULL
)
GO
CREATE PROCEDURE autogen_user_Insert @department_id int, @first_name nvarchar(255) = NULL, @last_name nvarchar(255) = NULL, @title nvarchar(255) = NULL, @address1 nvarchar(255) = NULL, @address2 nvarchar(255) = NULL, @state_province nvarchar(255) = NULL, @country nvarchar(255) = NULL, @postal_code nvarchar(255) = NULL, @email nvarchar(255) = NULL, @phone1 nvarchar(255) = NULL, @active bit, @username nvarchar(255) = NULL, @password nvarchar(255) = NULL, @secret_question nvarchar(255) = NULL, @secret_answer nvarchar(255) = NULL, @loggedin bit = NULL, @generic bit = NULL, @start_date_employment datetime = NULL, @end_date_employment datetime = NULL, @hourly_rate_1 decimal(18, 4) = NULL, @hourly_rate_2 decimal(18, 4) = NULL, @hourly_rate_3 decimal(18, 4) = NULL, @employee_number nvarchar(255) = NULL, @gender nvarchar(255) = NULL, @isExternal bit = NULL, @culture_inuse_id int = NULL, @ProjectClientId int = NULL
AS
INSERT INTO [user] ([department_id], [first_name], [last_name], [title], [address1], [address2], [state_province], [country], [postal_code], [email], [phone1], [active], [username], [password], [secret_question], [secret_answer], [loggedin], [generic], [start_date_employment], [end_date_employment], [hourly_rate_1], [hourly_rate_2], [hourly_rate_3], [employee_number], [gender], [isExternal], [culture_inuse_id], [ProjectClientId]) VALUES (@department_id, @first_name, @last_name, @title, @address1, @address2, @state_province, @country, @postal_code, @email, @phone1, @active, @username, @password, @secret_question, @secret_answer, @loggedin, @generic, @start_date_employment, @end_date_employment, @hourly_rate_1, @hourly_rate_2, @hourly_rate_3, @employee_number, @gender, @isExternal, @culture_inuse_id, @ProjectClientId);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_user_Update @user_id int, @department_id int, @first_name nvarchar(255) = NULL, @last_name nvarchar(255) = NULL, @title nvarchar(255) = NULL, @address1 nvarchar(255) = NULL, @address2 nvarchar(255) = NULL, @state_province nvarchar(255) = NULL, @country nvarchar(255) = NULL, @postal_code nvarchar(255) = NULL, @email nvarchar(255) = NULL, @phone1 nvarchar(255) = NULL, @active bit, @username nvarchar(255) = NULL, @password nvarchar(255) = NULL, @secret_question nvarchar(255) = NULL, @secret_answer nvarchar(255) = NULL, @loggedin bit = NULL, @generic bit = NULL, @start_date_employment datetime = NULL, @end_date_employment datetime = NULL, @hourly_rate_1 decimal(18, 4) = NULL, @hourly_rate_2 decimal(18, 4) = NULL, @hourly_rate_3 decimal(18, 4) = NULL, @employee_number nvarchar(255) = NULL, @gender nvarchar(255) = NULL, @isExternal bit = NULL, @culture_inuse_id int = NULL, @ProjectClientId int = NULL
AS
UPDATE [user] SET [department_id] = @department_id, [first_name] = @first_name, [last_name] = @last_name, [title] = @title, [address1] = @address1, [address2] = @address2, [state_province] = @state_province, [country] = @country, [postal_code] = @postal_code, [email] = @email, [phone1] = @phone1, [active] = @active, [username] = @username, [password] = @password, [secret_question] = @secret_question, [secret_answer] = @secret_answer, [loggedin] = @loggedin, [generic] = @generic, [start_date_employment] = @start_date_employment, [end_date_employment] = @end_date_employment, [hourly_rate_1] = @hourly_rate_1, [hourly_rate_2] = @hourly_rate_2, [hourly_rate_3] = @hourly_rate_3, [employee_number] = @employee_number, [gender] = @gender, [isExternal] = @isExternal, [culture_inuse_id] = @culture_inuse_id, [ProjectClientId] = @ProjectClientId WHERE [user_id] = @user_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_user_Delete @user_id int
AS
DELETE FROM [user] WHERE [user_id] = @user_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_user_DeleteByCultureInuseId @culture_inuse_id int = NULL
AS
DELETE FROM [user] WHERE [culture_inuse_id] = @culture_inuse_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_user_DeleteByDepartmentId @department_id int
AS
DELETE FROM [user] WHERE [department_id] = @department_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_user_Select @user_id int
AS
SELECT [user_id], [department_id], [first_name], [last_name], [title], [address1], [address2], [state_province], [country], [postal_code], [email], [phone1], [active], [username], [password], [secret_question], [secret_answer], [loggedin], [generic], [start_date_employment], [end_date_employment], [hourly_rate_1], [hourly_rate_2], [hourly_rate_3], [employee_number], [gender], [isExternal], [culture_inuse_id], [ProjectClientId] FROM [user] WHERE [user_id] = @user_id
GO
CREATE PROCEDURE autogen_user_SelectAll
AS
SELECT [user_id], [department_id], [first_name], [last_name], [title], [address1], [address2], [state_province], [country], [postal_code], [email], [phone1], [active], [username], [password], [secret_question], [secret_answer], [loggedin], [generic], [start_date_employment], [end_date_employment], [hourly_rate_1], [hourly_rate_2], [hourly_rate_3], [employee_number], [gender], [isExternal], [culture_inuse_id], [ProjectClientId] FROM [user]
GO
CREATE PROCEDURE autogen_user_SelectByCultureInuseId @culture_inuse_id int = NULL
AS
SELECT [user_id], [department_id], [first_name], [last_name], [title], [address1], [address2], [state_province], [country], [postal_code], [email], [phone1], [active], [username], [password], [secret_question], [secret_answer], [loggedin], [generic], [start_date_employment], [end_date_employment], [hourly_rate_1], [hourly_rate_2], [hourly_rate_3], [employee_number], [gender], [isExternal], [culture_inuse_id], [ProjectClientId] FROM [user] WHERE [culture_inuse_id] = @culture_inuse_id
GO
CREATE PROCEDURE autogen_user_SelectByDepartmentId @department_id int
AS
SELECT [user_id], [department_id], [first_name], [last_name], [title], [address1], [address2], [state_province], [country], [postal_code], [email], [phone1], [active], [username], [password], [secret_question], [secret_answer], [loggedin], [generic], [start_date_employment], [end_date_employment], [hourly_rate_1], [hourly_rate_2], [hourly_rate_3], [employee_number], [gender], [isExternal], [culture_inuse_id], [ProjectClientId] FROM [user] WHERE [department_id] = @department_id
GO

CREATE TABLE [user_action_history] (
	[user_id] int NOT NULL,
	[action_history_id] int NOT NULL,
	PRIMARY KEY ([user_id], [action_history_id])
)
GO
CREATE PROCEDURE autogen_user_action_history_Insert @user_id int, @action_history_id int
AS
INSERT INTO [user_action_history] ([user_id], [action_history_id]) VALUES (@user_id, @action_history_id)
GO
CREATE PROCEDURE autogen_user_action_history_Delete @user_id int, @action_history_id int
AS
DELETE FROM [user_action_history] WHERE [user_id] = @user_id AND [action_history_id] = @action_history_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_user_action_history_DeleteByActionHistoryId @action_history_id int
AS
DELETE FROM [user_action_history] WHERE [action_history_id] = @action_history_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_user_action_history_DeleteByUserId @user_id int
AS
DELETE FROM [user_action_history] WHERE [user_id] = @user_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_user_action_history_Select @user_id int, @action_history_id int
AS
SELECT [user_id], [action_history_id] FROM [user_action_history] WHERE [user_id] = @user_id AND [action_history_id] = @action_history_id
GO
CREATE PROCEDURE autogen_user_action_history_SelectAll
AS
SELECT [user_id], [action_history_id] FROM [user_action_history]
GO
CREATE PROCEDURE autogen_user_action_history_SelectByActionHistoryId @action_history_id int
AS
SELECT [user_id], [action_history_id] FROM [user_action_history] WHERE [action_history_id] = @action_history_id
GO
CREATE PROCEDURE autogen_user_action_history_SelectByUserId @user_id int
AS
SELECT [user_id], [action_history_id] FROM [user_action_history] WHERE [user_id] = @user_id
GO

CREATE TABLE [user_approver] (
	[user_id] int NOT NULL,
	[use_user_id] int NOT NULL,
	PRIMARY KEY ([user_id], [use_user_id])
)
GO
CREATE PROCEDURE autogen_user_approver_Insert @user_id int, @use_user_id int
AS
INSERT INTO [user_approver] ([user_id], [use_user_id]) VALUES (@user_id, @use_user_id)
GO
CREATE PROCEDURE autogen_user_approver_Delete @user_id int, @use_user_id int
AS
DELETE FROM [user_approver] WHERE [user_id] = @user_id AND [use_user_id] = @use_user_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_user_approver_DeleteByUserId @user_id int
AS
DELETE FROM [user_approver] WHERE [user_id] = @user_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_user_approver_Select @user_id int, @use_user_id int
AS
SELECT [user_id], [use_user_id] FROM [user_approver] WHERE [user_id] = @user_id AND [use_user_id] = @use_user_id
GO
CREATE PROCEDURE autogen_user_approver_SelectAll
AS
SELECT [user_id], [use_user_id] FROM [user_approver]
GO
CREATE PROCEDURE autogen_user_approver_SelectByUserId @user_id int
AS
SELECT [user_id], [use_user_id] FROM [user_approver] WHERE [user_id] = @user_id
GO

CREATE TABLE [user_role] (
	[role_id] int NOT NULL,
	[user_id] int NOT NULL,
	PRIMARY KEY ([role_id], [user_id])
)
GO
CREATE PROCEDURE autogen_user_role_Insert @role_id int, @user_id int
AS
INSERT INTO [user_role] ([role_id], [user_id]) VALUES (@role_id, @user_id)
GO
CREATE PROCEDURE autogen_user_role_Delete @role_id int, @user_id int
AS
DELETE FROM [user_role] WHERE [role_id] = @role_id AND [user_id] = @user_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_user_role_DeleteByRoleId @role_id int
AS
DELETE FROM [user_role] WHERE [role_id] = @role_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_user_role_DeleteByUserId @user_id int
AS
DELETE FROM [user_role] WHERE [user_id] = @user_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_user_role_Select @role_id int, @user_id int
AS
SELECT [role_id], [user_id] FROM [user_role] WHERE [role_id] = @role_id AND [user_id] = @user_id
GO
CREATE PROCEDURE autogen_user_role_SelectAll
AS
SELECT [role_id], [user_id] FROM [user_role]
GO
CREATE PROCEDURE autogen_user_role_SelectByRoleId @role_id int
AS
SELECT [role_id], [user_id] FROM [user_role] WHERE [role_id] = @role_id
GO
CREATE PROCEDURE autogen_user_role_SelectByUserId @user_id int
AS
SELECT [role_id], [user_id] FROM [user_role] WHERE [user_id] = @user_id
GO

CREATE TABLE [user_specific_system_setting] (
	[user_id] int NOT NULL,
	[system_settings_id] int NOT NULL,
	PRIMARY KEY ([user_id], [system_settings_id])
)
GO
CREATE PROCEDURE autogen_user_specific_system_setting_Insert @user_id int, @system_settings_id int
AS
INSERT INTO [user_specific_system_setting] ([user_id], [system_settings_id]) VALUES (@user_id, @system_settings_id)
GO
CREATE PROCEDURE autogen_user_specific_system_setting_Delete @user_id int, @system_settings_id int
AS
DELETE FROM [user_specific_system_setting] WHERE [user_id] = @user_id AND [system_settings_id] = @system_settings_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_user_specific_system_setting_DeleteBySystemSettingsId @system_settings_id int
AS
DELETE FROM [user_specific_system_setting] WHERE [system_settings_id] = @system_settings_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_user_specific_system_setting_DeleteByUserId @user_id int
AS
DELETE FROM [user_specific_system_setting] WHERE [user_id] = @user_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_user_specific_system_setting_Select @user_id int, @system_settings_id int
AS
SELECT [user_id], [system_settings_id] FROM [user_specific_system_setting] WHERE [user_id] = @user_id AND [system_settings_id] = @system_settings_id
GO
CREATE PROCEDURE autogen_user_specific_system_setting_SelectAll
AS
SELECT [user_id], [system_settings_id] FROM [user_specific_system_setting]
GO
CREATE PROCEDURE autogen_user_specific_system_setting_SelectBySystemSettingsId @system_settings_id int
AS
SELECT [user_id], [system_settings_id] FROM [user_specific_system_setting] WHERE [system_settings_id] = @system_settings_id
GO
CREATE PROCEDURE autogen_user_specific_system_setting_SelectByUserId @user_id int
AS
SELECT [user_id], [system_settings_id] FROM [user_specific_system_setting] WHERE [user_id] = @user_id
GO

CREATE TABLE [UserCalendar] (
	[UserCalId] int IDENTITY(1,1) PRIMARY KEY,
	[user_id] int NOT NULL,
	[organizationcalendar_id] int NOT NULL,
	[StartDate] datetime NOT NULL
)
GO
CREATE PROCEDURE autogen_UserCalendar_Insert @user_id int, @organizationcalendar_id int, @StartDate datetime
AS
INSERT INTO [UserCalendar] ([user_id], [organizationcalendar_id], [StartDate]) VALUES (@user_id, @organizationcalendar_id, @StartDate);
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE autogen_UserCalendar_Update @UserCalId int, @user_id int, @organizationcalendar_id int, @StartDate datetime
AS
UPDATE [UserCalendar] SET [user_id] = @user_id, [organizationcalendar_id] = @organizationcalendar_id, [StartDate] = @StartDate WHERE [UserCalId] = @UserCalId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_UserCalendar_Delete @UserCalId int
AS
DELETE FROM [UserCalendar] WHERE [UserCalId] = @UserCalId;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_UserCalendar_DeleteByOrganizationcalendarId @organizationcalendar_id int
AS
DELETE FROM [UserCalendar] WHERE [organizationcalendar_id] = @organizationcalendar_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_UserCalendar_DeleteByUserId @user_id int
AS
DELETE FROM [UserCalendar] WHERE [user_id] = @user_id;
SELECT @@ROWCOUNT
GO
CREATE PROCEDURE autogen_UserCalendar_Select @UserCalId int
AS
SELECT [UserCalId], [user_id], [organizationcalendar_id], [StartDate] FROM [UserCalendar] WHERE [UserCalId] = @UserCalId
GO
CREATE PROCEDURE autogen_UserCalendar_SelectAll
AS
SELECT [UserCalId], [user_id], [organizationcalendar_id], [StartDate] FROM [UserCalendar]
GO
CREATE PROCEDURE autogen_UserCalendar_SelectByOrganizationcalendarId @organizationcalendar_id int
AS
SELECT [UserCalId], [user_id], [organizationcalendar_id], [StartDate] FROM [UserCalendar] WHERE [organizationcalendar_id] = @organizationcalendar_id
GO
CREATE PROCEDURE autogen_UserCalendar_SelectByUserId @user_id int
AS
SELECT [UserCalId], [user_id], [organizationcalendar_id], [StartDate] FROM [UserCalendar] WHERE [user_id] = @user_id
GO
