-- 后厨打印服务的数据库（PostgreSQL）。表名、列名与程序中强类型表的拼写相同。
-- 前台（POS）的基础资料与点菜表只保留本程序读取的部分。

-- 系统参数与酒店信息
CREATE TABLE "SystemParameters" (
    "ParameterName"  varchar(50) PRIMARY KEY,
    "ParameterValue" varchar(200) NOT NULL
);

CREATE TABLE "HotelBaseInfo" (
    "HotelName" varchar(100) NOT NULL
);

-- 打印监控的状态（名称“打印监控”：运行、停止、未启动）与它的打印机，供安装、升级程序读取
CREATE TABLE "PrinterStatus" (
    "PrinterName" varchar(100) PRIMARY KEY,
    "Status"      varchar(20) NOT NULL DEFAULT ''
);

-- 员工、部门、权限
CREATE TABLE "Departments" (
    "Id"             uuid PRIMARY KEY,
    "DepartmentNo"   varchar(20) NOT NULL,
    "DepartmentName" varchar(50) NOT NULL,
    "IsKitchen"      boolean NOT NULL DEFAULT false
);

CREATE TABLE "Employees" (
    "Id"             uuid PRIMARY KEY,
    "EmployeeNo"     varchar(20) NOT NULL UNIQUE,
    "EmployeeName"   varchar(50) NOT NULL,
    "DepartmentId"   uuid NOT NULL,
    "Birthday"       timestamp NOT NULL DEFAULT '1980-01-01',
    "Comment"        varchar(200) NOT NULL DEFAULT '',
    "EnableDerate"   boolean NOT NULL DEFAULT false,
    "EnableLoginPDA" boolean NOT NULL DEFAULT false,
    "IdentityCard"   varchar(30) NOT NULL DEFAULT '',
    "IsDimission"    boolean NOT NULL DEFAULT false,
    "IsOperator"     boolean NOT NULL DEFAULT true,
    "NationId"       int NOT NULL DEFAULT 0,
    "Sex"            varchar(2) NOT NULL DEFAULT '男',
    "Spell"          varchar(50) NOT NULL DEFAULT '',
    "Password"       varchar(32) NOT NULL DEFAULT ''  -- 登录密码的 md5（十六进制）
);

-- 员工可用的功能（权限），ControlName 为功能名，如打印监控 MealFoodsPrintManagement
CREATE TABLE "Actions" (
    "EmployeeId"  uuid NOT NULL REFERENCES "Employees"("Id") ON DELETE CASCADE,
    "ControlName" varchar(100) NOT NULL,
    PRIMARY KEY ("EmployeeId", "ControlName")
);

-- 餐厅区域、餐台
CREATE TABLE "DiningAreas" (
    "Id"                  uuid PRIMARY KEY,
    "DiningAreaNo"        varchar(20) NOT NULL,
    "DiningAreaName"      varchar(50) NOT NULL,
    "Spell"               varchar(50) NOT NULL DEFAULT '',
    "BarId"               uuid NOT NULL DEFAULT '00000000-0000-0000-0000-000000000000',
    "ApplicablePriceSpec" smallint NOT NULL DEFAULT 1,
    "Comment"             varchar(200) NOT NULL DEFAULT ''
);

CREATE TABLE "DiningTables" (
    "Id"              uuid PRIMARY KEY,
    "DiningTableNo"   varchar(20) NOT NULL,
    "DiningTableName" varchar(50) NOT NULL,
    "DiningAreaId"    uuid NOT NULL REFERENCES "DiningAreas"("Id"),
    "SeatAmount"      int NOT NULL DEFAULT 4,
    "Charge4Room"     numeric(12,2) NOT NULL DEFAULT 0,
    "ChargeLimit"     numeric(12,2) NOT NULL DEFAULT 0,
    "Comment"         varchar(200) NOT NULL DEFAULT '',
    "IsInActive"      boolean NOT NULL DEFAULT false,
    "Spell"           varchar(50) NOT NULL DEFAULT '',
    "LevelType"       int NOT NULL DEFAULT 1
);

-- 品类、菜品
CREATE TABLE "FoodTypes" (
    "Id"                uuid PRIMARY KEY,
    "FoodTypeNo"        varchar(20) NOT NULL,
    "FoodTypeName"      varchar(50) NOT NULL,
    "FoodTypeNameEng"   varchar(50) NOT NULL DEFAULT '',
    "FoodTypeNameOther" varchar(50) NOT NULL DEFAULT '',
    "Spell"             varchar(50) NOT NULL DEFAULT '',
    "IsServing"         boolean NOT NULL DEFAULT false,
    "DepartmentId"      uuid NOT NULL
);

CREATE TABLE "Foods" (
    "Id"                    uuid PRIMARY KEY,
    "FoodNo"                varchar(20) NOT NULL,
    "FoodName"              varchar(100) NOT NULL,
    "FoodTypeId"            uuid NOT NULL REFERENCES "FoodTypes"("Id"),
    "FoodNameEng"           varchar(100) NOT NULL DEFAULT '',
    "FoodNameOther"         varchar(100) NOT NULL DEFAULT '',
    "IsBasis"               boolean NOT NULL DEFAULT false,
    "IsConsignment"         boolean NOT NULL DEFAULT false,
    "IsCurrentPriceDishes"  boolean NOT NULL DEFAULT false,
    "IsDisableDiscount"     boolean NOT NULL DEFAULT false,
    "IsInActive"            boolean NOT NULL DEFAULT false,
    "IsNeedSubmit"          boolean NOT NULL DEFAULT false,
    "IsSpecial"             boolean NOT NULL DEFAULT false,
    "LargePhoto"            bytea NOT NULL DEFAULT '',
    "ModifyQuantity4Submit" boolean NOT NULL DEFAULT false,
    "OnTouchScreen"         boolean NOT NULL DEFAULT true,
    "Price"                 numeric(12,2) NOT NULL DEFAULT 0,
    "Price2"                numeric(12,2) NOT NULL DEFAULT 0,
    "Price3"                numeric(12,2) NOT NULL DEFAULT 0,
    "Price4"                numeric(12,2) NOT NULL DEFAULT 0,
    "Price5"                numeric(12,2) NOT NULL DEFAULT 0,
    "ProcessTime"           numeric(9,2) NOT NULL DEFAULT 0,
    "ProductionMethods"     varchar(200) NOT NULL DEFAULT '',
    "Scores"                numeric(9,2) NOT NULL DEFAULT 0,
    "SmallPhoto"            bytea NOT NULL DEFAULT '',
    "Specification"         varchar(50) NOT NULL DEFAULT '',
    "Spell"                 varchar(50) NOT NULL DEFAULT '',
    "TiaoMa"                varchar(50) NOT NULL DEFAULT '',
    "ClubPrice1"            numeric(12,2) NOT NULL DEFAULT 0,
    "ClubPrice2"            numeric(12,2) NOT NULL DEFAULT 0,
    "ClubPrice3"            numeric(12,2) NOT NULL DEFAULT 0,
    "ClubPrice4"            numeric(12,2) NOT NULL DEFAULT 0,
    "ClubPrice5"            numeric(12,2) NOT NULL DEFAULT 0,
    "Commission"            numeric(12,2) NOT NULL DEFAULT 0,
    "CostPrice"             numeric(12,2) NOT NULL DEFAULT 0,
    "Description"           varchar(200) NOT NULL DEFAULT '',
    "HasDefaultQuantity"    boolean NOT NULL DEFAULT false
);

-- 前台的开台、点菜单、点菜（本程序只读）
CREATE TABLE "Meal_ArrangedTables" (
    "Id"                  uuid PRIMARY KEY,
    "DiningTableId"       uuid NOT NULL REFERENCES "DiningTables"("Id"),
    "NumberOfPerson"      int NOT NULL DEFAULT 1,
    "Tastes4Table"        varchar(200) NOT NULL DEFAULT '',
    "AvoidCertains4Table" varchar(200) NOT NULL DEFAULT '',
    "Comment4Table"       varchar(200) NOT NULL DEFAULT ''
);

CREATE TABLE "Meal_CaptainsOrders" (
    "Id"                uuid PRIMARY KEY,
    "ArrangedTableId"   uuid NOT NULL REFERENCES "Meal_ArrangedTables"("Id"),
    "CaptainsOrderName" varchar(50) NOT NULL DEFAULT '',
    "SerialNo"          varchar(50) NOT NULL DEFAULT ''
);

CREATE TABLE "Meal_OrderFoods" (
    "Id"                  uuid PRIMARY KEY,
    "OrderNo"             serial,                        -- 点菜顺序
    "CaptainsOrderId"     uuid NOT NULL REFERENCES "Meal_CaptainsOrders"("Id"),
    "MealCaptainsOrderId" uuid NOT NULL,                 -- 套餐的菜同一个值
    "FoodId"              uuid NOT NULL REFERENCES "Foods"("Id"),
    "Price"               numeric(12,2) NOT NULL,
    "Quantity"            numeric(12,3) NOT NULL,
    "ReturnQuantity"      numeric(12,3) NOT NULL DEFAULT 0,
    "OrderFoodCategory"   int NOT NULL DEFAULT 1,        -- 2 赠送
    "IsServing"           boolean NOT NULL DEFAULT false,
    "IsHurried"           boolean NOT NULL DEFAULT false,
    "IsReturnSale"        boolean NOT NULL DEFAULT false,
    "ReturnOrderFoodId"   uuid NULL,                     -- 退菜行：原点菜
    "Tastes4Food"         varchar(200) NOT NULL DEFAULT '',
    "AvoidCertains4Food"  varchar(200) NOT NULL DEFAULT '',
    "ProductMethods4Food" varchar(200) NOT NULL DEFAULT '', -- “套餐……”为套餐中的菜
    "Comment4Food"        varchar(200) NOT NULL DEFAULT '',
    "OrdererId"           uuid NULL,
    "ReceivedTime"        timestamp NOT NULL DEFAULT LOCALTIMESTAMP
);

-- 打印消息（前台写入，本程序分解后标记处理完）
CREATE TABLE "Messages" (
    "Id"                   uuid PRIMARY KEY,
    "IsEnded"              boolean NOT NULL DEFAULT false,
    "EndTime"              timestamp NULL,
    "CreateTime"           timestamp NOT NULL DEFAULT clock_timestamp(),
    "DiningTableId"        uuid NOT NULL,
    "PrintCause"           varchar(30) NOT NULL,     -- EnumPrintCause 的名称
    "PlatTypeId"           int NOT NULL DEFAULT 1,   -- 1、5 为非外卖平台
    "TakeAwayPlatBillName" varchar(100) NULL,
    "AddTitleString"       varchar(200) NULL,
    "AddCommentString"     varchar(500) NULL
);

CREATE TABLE "MessageOrderFoods" (
    "MessageId"   uuid NOT NULL REFERENCES "Messages"("Id") ON DELETE CASCADE,
    "OrderFoodId" uuid NOT NULL,
    PRIMARY KEY ("MessageId", "OrderFoodId")
);

-- 打印机与打印机组
CREATE TABLE "Printers" (
    "Id"                uuid PRIMARY KEY,
    "PrinterName"       varchar(100) NOT NULL CONSTRAINT "UK_Printers_PrinterName" UNIQUE,
    "PrinterIOType"     varchar(10) NOT NULL DEFAULT '',  -- NET、COM、DRV
    "BrandAndType"      varchar(50) NULL,
    "driverName"        varchar(200) NULL,
    "portName"          varchar(50) NULL,
    "portRate"          varchar(20) NULL,
    "NETIP"             varchar(50) NULL,
    "PrinterStatus"     int NOT NULL DEFAULT 1,
    "ChangePrinterName" varchar(100) NOT NULL DEFAULT '', -- 出故障时转移任务的打印机
    "IsPrinterGroup"    boolean NOT NULL DEFAULT false,
    "PrintTimeout"      int NOT NULL DEFAULT 60           -- 故障多少秒后转移
);

CREATE TABLE "PrinterTimeSetting" (
    "PrinterName"      varchar(100) PRIMARY KEY,
    "BaseTime"         numeric(9,3) NULL,
    "OneFoodAddTime"   numeric(9,3) NULL,
    "BaseWaitTime"     numeric(9,3) NULL,
    "ConnectWaitTime"  numeric(9,3) NULL,
    "PrinterCheckPort" int NULL,
    "TaskOverTime"     numeric(9,3) NULL
);

CREATE TABLE "Production_FoodPrinterSettings" (
    "Id"        uuid PRIMARY KEY,
    "PrinterId" uuid NOT NULL REFERENCES "Printers"("Id") ON DELETE CASCADE,
    "BillStyle" varchar(50) NOT NULL
);

CREATE TABLE "Production_FoodPrinterSettings_FoodTypes" (
    "Id"         uuid PRIMARY KEY,
    "PrinterId"  uuid NOT NULL REFERENCES "Printers"("Id") ON DELETE CASCADE,
    "FoodTypeId" uuid NOT NULL                          -- 全零为全部品类
);

CREATE TABLE "Production_FoodPrinterSettings_Foods" (
    "Id"        uuid PRIMARY KEY,
    "PrinterId" uuid NOT NULL REFERENCES "Printers"("Id") ON DELETE CASCADE,
    "FoodId"    uuid NOT NULL
);

CREATE TABLE "Production_FoodPrinterSettings_DiningAreas" (
    "Id"           uuid PRIMARY KEY,
    "PrinterId"    uuid NOT NULL REFERENCES "Printers"("Id") ON DELETE CASCADE,
    "DiningAreaId" uuid NOT NULL                        -- 全零为全部区域
);

CREATE TABLE "Production_FoodPrinterSettings_DiningTables" (
    "Id"            uuid PRIMARY KEY,
    "PrinterId"     uuid NOT NULL REFERENCES "Printers"("Id") ON DELETE CASCADE,
    "DiningTableId" uuid NOT NULL
);

CREATE TABLE "Production_NewPrinterGroupDetails" (
    "Id"             uuid PRIMARY KEY,
    "SortNo"         serial,                            -- 轮流打印的顺序
    "PrinterGroupId" uuid NOT NULL REFERENCES "Printers"("Id") ON DELETE CASCADE,
    "PrinterId"      uuid NOT NULL REFERENCES "Printers"("Id") ON DELETE CASCADE,
    "PrinterIp"      varchar(50) NOT NULL DEFAULT ''
);

CREATE TABLE "FoodPrinterAssign" (
    "Id"                                         serial PRIMARY KEY,
    "FoodTypeId"                                 uuid NOT NULL,
    "FoodId"                                     uuid NULL,
    "DiningTableId"                              uuid NOT NULL,  -- 全零为全部餐台
    "BarSwipeFoodPrinter"                        varchar(100) NULL,
    "KitchenSwipeFoodPrinter"                    varchar(100) NULL,
    "KitchenFoodProductionPrinter"               varchar(100) NULL,
    "BackupPrinter"                              varchar(100) NULL,
    "OtherPrinter"                               varchar(100) NULL,
    "BarSwipeFoodPrinterBillStyle"               varchar(50) NULL,
    "KitchenSwipeFoodPrinterBillStyle"           varchar(50) NULL,
    "KitchenFoodProductionPrinterBillStyle"      varchar(50) NULL,
    "BackupPrinterBillStyle"                     varchar(50) NULL,
    "OtherPrinterBillStyle"                      varchar(50) NULL,
    "IsPrinterGroupBarSwipeFoodPrinter"          boolean NULL,
    "IsPrinterGroupKitchenSwipeFoodPrinter"      boolean NULL,
    "IsPrinterGroupKitchenFoodProductionPrinter" boolean NULL,
    "IsPrinterGroupBackupPrinter"                boolean NULL,
    "IsPrinterGroupOtherPrinter"                 boolean NULL
);

CREATE TABLE "BusinessHour_Printers" (
    "Id"                 serial PRIMARY KEY,
    "PrinterName"        varchar(100) NOT NULL,
    "BeginTime"          char(8) NOT NULL,          -- HH:mm:ss
    "EndTime"            char(8) NOT NULL,
    "ReplacePrinterName" varchar(100) NOT NULL
);

-- 单据与模板
CREATE TABLE "Production_KitChenBillSort" (
    "KitchenBillNo" varchar(50) PRIMARY KEY,
    "SortNo"        int NOT NULL
);

CREATE TABLE "Production_FoodPrintOrderFormSettings" (
    "Id"                       uuid NOT NULL UNIQUE,
    "OrderFormName"            varchar(50) PRIMARY KEY,
    "BillName"                 varchar(100) NOT NULL,     -- 模板名（Meal_SaveModel.ModelName）
    "BillTitle"                varchar(100) NOT NULL DEFAULT '',
    "PrintMode"                int NOT NULL DEFAULT 2,    -- 1 一菜一单，2 合并
    "IsSplitByFoodType"        boolean NOT NULL DEFAULT false,
    "IsChangeTableReprint"     boolean NOT NULL DEFAULT false,
    "IsHurryFoodReprint"       boolean NOT NULL DEFAULT false,
    "IsServingFoodReprint"     boolean NULL,
    "IsNotPrintServing"        boolean NOT NULL DEFAULT false,
    "IsNotPrintReturnSuitFood" boolean NOT NULL DEFAULT false
);

CREATE TABLE "Meal_SaveModel" (
    "Id"            serial PRIMARY KEY,
    "ModelName"     varchar(100) NOT NULL,
    "ModelKind"     varchar(30) NOT NULL,        -- CookBill、AdviceNoteBill、ConsumeBill
    "AreaType"      varchar(10) NOT NULL,        -- Header、Detail、Summary
    "ItemOrde"      int NOT NULL,
    "ItemName"      varchar(50) NOT NULL,
    "ItemText"      varchar(500) NOT NULL DEFAULT '',
    "ItemX"         numeric(10,2) NOT NULL,
    "ItemY"         numeric(10,2) NOT NULL,
    "ItemWidth"     numeric(10,2) NOT NULL,
    "ItemHeight"    numeric(10,2) NOT NULL,
    "ItemFont"      varchar(50) NOT NULL DEFAULT '宋体',
    "ItemFontSize"  numeric(6,2) NOT NULL,
    "ItemBlod"      varchar(10) NOT NULL DEFAULT '400',
    "ItemAlignment" varchar(2) NOT NULL DEFAULT '0',
    "IsLine"        boolean NOT NULL DEFAULT false
);

-- 打印任务与其菜品
CREATE TABLE "PrintTask" (
    "No"                   serial PRIMARY KEY,
    "TaskId"               uuid NOT NULL,             -- 转移、重打的副本沿用同一个值
    "DiningTableId"        uuid NOT NULL,
    "DiningTableNo"        varchar(20) NOT NULL,
    "DiningTableName"      varchar(100) NOT NULL,
    "OrderFormId"          uuid NOT NULL,
    "OrderFormType"        varchar(50) NULL,
    "FoodNames"            varchar(200) NOT NULL DEFAULT '',
    "OldDiningTableId"     uuid NULL,
    "OldDiningTableNo"     varchar(20) NULL,
    "OldDiningTableName"   varchar(100) NULL,
    "FoodtypeId"           uuid NOT NULL,
    "ReceivedJobPrinter"   varchar(100) NOT NULL,
    "ExecuteJobPrinter"    varchar(100) NOT NULL,
    "BeginTime"            timestamp NOT NULL,
    "PrintCause"           varchar(30) NOT NULL,
    "OrderFormFileName"    varchar(200) NULL,
    "SubmitDatetime"       timestamp NULL,
    "IsSuitNamePrintTitle" boolean NULL,
    "SuitCaptainId"        uuid NULL,
    "PlatTypeId"           int NOT NULL DEFAULT 1,
    "AddTitleString"       varchar(200) NULL,
    "AddCommentString"     varchar(500) NULL,
    "IsSend"               boolean NULL,
    "SendTime"             timestamp NULL,
    "JobIdentity"          varchar(20) NULL,
    "JobStatus"            varchar(200) NULL,
    "IsHandle"             boolean NULL,
    "HandleTime"           timestamp NULL,
    "IsHappenError"        boolean NULL,
    "PrinterStatus"        varchar(50) NULL,
    "IsCompleted"          boolean NULL,
    "CompletedTime"        timestamp NULL
);
CREATE INDEX ON "PrintTask" ("ExecuteJobPrinter", "IsHandle");
CREATE INDEX ON "PrintTask" ("TaskId");

CREATE TABLE "PrintFoodsList" (
    "Id"                  serial PRIMARY KEY,
    "PrintTaskId"         uuid NOT NULL,              -- PrintTask.TaskId
    "OrderFoodId"         uuid NOT NULL,
    "FoodTypeId"          uuid NOT NULL,
    "FoodTypeName"        varchar(50) NOT NULL,
    "FoodId"              uuid NOT NULL,
    "FoodNo"              varchar(20) NOT NULL,
    "FoodName"            varchar(100) NOT NULL,
    "Specification"       varchar(50) NOT NULL DEFAULT '',
    "Price"               numeric(12,2) NOT NULL,
    "Quantity"            numeric(12,3) NOT NULL,
    "OrderFoodCategory"   int NOT NULL,
    "IsServing"           boolean NOT NULL,
    "ArrangedTableId"     uuid NULL,
    "CaptainsOrderId"     uuid NULL,
    "MealCaptainsOrderId" uuid NOT NULL,
    "CaptainsOrderName"   varchar(50) NULL,
    "DiningTableId"       uuid NOT NULL,
    "DiningTableName"     varchar(100) NOT NULL,
    "DiningTableNo"       varchar(20) NOT NULL,
    "IsReturnSale"        boolean NOT NULL,
    "IsHurried"           boolean NOT NULL,
    "Tastes4Food"         varchar(200) NOT NULL DEFAULT '',
    "AvoidCertains4Food"  varchar(200) NOT NULL DEFAULT '',
    "ProductMethods4Food" varchar(200) NOT NULL DEFAULT '',
    "Comment4Food"        varchar(200) NOT NULL DEFAULT '',
    "NumberOfPerson"      int NULL,
    "AvoidCertains4Table" varchar(200) NOT NULL DEFAULT '',
    "Comment4Table"       varchar(200) NOT NULL DEFAULT '',
    "Tastes4Table"        varchar(200) NOT NULL DEFAULT '',
    "OrdererId"           uuid NULL,
    "OrdererName"         varchar(50) NOT NULL DEFAULT '',
    "OrdererNo"           varchar(20) NOT NULL DEFAULT '',
    "SerialNo"            varchar(50) NOT NULL DEFAULT ''
);
CREATE INDEX ON "PrintFoodsList" ("PrintTaskId");
CREATE INDEX ON "PrintFoodsList" ("OrderFoodId");

CREATE TABLE "PrinterLog" (
    "id"                    serial PRIMARY KEY,
    "PrinterName"           varchar(100) NOT NULL,
    "PrinterModel"          smallint NOT NULL,
    "PrinterIp"             varchar(50) NULL,
    "previousPrinterStatus" varchar(50) NOT NULL,
    "CurrentPrinterStatus"  varchar(50) NOT NULL,
    "LogTime"               timestamp NOT NULL
);

-- 消费单、通知单的打印请求（前台或点菜宝写入，打印机空闲时打印，打印后标记）
CREATE TABLE "PdaPrintConsumBill" (
    "Id"                 uuid PRIMARY KEY,
    "BillsId"            uuid NOT NULL,                 -- 开台（Meal_ArrangedTables）的 Id，打印这次开台所点的菜
    "ConsumeBillStyle"   varchar(30) NOT NULL,          -- ConsumeBill58 为 58 纸，其他为 80 纸
    "ReceivedJobPrinter" varchar(100) NOT NULL,         -- 打印的打印机；出错时改为“打印出错”
    "CreateTime"         timestamp NOT NULL DEFAULT LOCALTIMESTAMP,
    "CookPrint"          boolean NOT NULL DEFAULT false,
    "IsCompleted"        boolean NOT NULL DEFAULT false,
    "IsTransferred"      boolean NOT NULL DEFAULT false,
    "TransferTime"       timestamp NULL
);

CREATE TABLE "AdviceNotePrintList" (
    "Id"                 uuid PRIMARY KEY,
    "BillStyle"          varchar(30) NOT NULL,          -- AdviceNoteBill58 为 58 纸，其他为 80 纸
    "ReceivedJobPrinter" varchar(100) NOT NULL,
    "DiningTableNo"      varchar(20) NOT NULL DEFAULT '',
    "DiningTableName"    varchar(100) NOT NULL DEFAULT '',
    "AdviceNote"         varchar(500) NOT NULL DEFAULT '', -- 通知的内容
    "CreateTime"         timestamp NOT NULL DEFAULT LOCALTIMESTAMP,
    "CookPrint"          boolean NOT NULL DEFAULT false,
    "IsCompleted"        boolean NOT NULL DEFAULT false,
    "IsTransferred"      boolean NOT NULL DEFAULT false,
    "TransferTime"       timestamp NULL
);
