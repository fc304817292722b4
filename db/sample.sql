-- 运行所需的最少数据：参数、操作员 001、区域与餐台、品类与菜品、一台本机打印机、单据设置。
-- 打印服务器的计算机名（PrintServer）由启动脚本填为本机名。

INSERT INTO "SystemParameters" ("ParameterName", "ParameterValue") VALUES
    ('IsUseNewCookPrint', '1'),
    ('IsUseOldPrinterAssign', '0'),
    ('IsKitChenCombineSameFoods', '0'),
    ('KitChenPrintFoodSort', '0'),
    ('IsKitChenPrintSuitFoodTogether', '0'),
    ('SubmiteFoodPromptTime', '0'),
    ('PrintSuitNameForBills', '1'),
    ('IsPrintManyAdviceNoteBill', '0'),
    ('PrintServer', ''),
    ('PrintServerIP', '127.0.0.1'),
    ('PrintServerPort', '2040');

INSERT INTO "HotelBaseInfo" ("HotelName") VALUES ('示范餐厅');

INSERT INTO "Departments" ("Id", "DepartmentNo", "DepartmentName", "IsKitchen") VALUES
    ('d0000000-0000-0000-0000-000000000001', '01', '厨房', true),
    ('d0000000-0000-0000-0000-000000000002', '02', '前厅', false);

-- 密码都是 123；003 有打印监控的权限，002 没有
INSERT INTO "Employees" ("Id", "EmployeeNo", "EmployeeName", "DepartmentId", "Spell", "Password") VALUES
    ('e0000000-0000-0000-0000-000000000001', '001', '管理员', 'd0000000-0000-0000-0000-000000000002', 'gly', md5('123')),
    ('e0000000-0000-0000-0000-000000000002', '002', '张服务', 'd0000000-0000-0000-0000-000000000002', 'zfw', md5('123')),
    ('e0000000-0000-0000-0000-000000000003', '003', '李厨师', 'd0000000-0000-0000-0000-000000000001', 'lcs', md5('123'));

INSERT INTO "Actions" ("EmployeeId", "ControlName") VALUES
    ('e0000000-0000-0000-0000-000000000003', 'MealFoodsPrintManagement');

INSERT INTO "DiningAreas" ("Id", "DiningAreaNo", "DiningAreaName", "Spell") VALUES
    ('a0000000-0000-0000-0000-000000000001', '01', '大厅', 'dt'),
    ('a0000000-0000-0000-0000-000000000002', '02', '包房', 'bf');

INSERT INTO "DiningTables" ("Id", "DiningTableNo", "DiningTableName", "DiningAreaId", "Spell") VALUES
    ('b0000000-0000-0000-0000-000000000001', 'A01', '大厅1号', 'a0000000-0000-0000-0000-000000000001', 'dt1h'),
    ('b0000000-0000-0000-0000-000000000002', 'A02', '大厅2号', 'a0000000-0000-0000-0000-000000000001', 'dt2h'),
    ('b0000000-0000-0000-0000-000000000003', 'B01', '牡丹厅', 'a0000000-0000-0000-0000-000000000002', 'mdt');

INSERT INTO "FoodTypes" ("Id", "FoodTypeNo", "FoodTypeName", "Spell", "DepartmentId") VALUES
    ('c0000000-0000-0000-0000-000000000001', '01', '热菜', 'rc', 'd0000000-0000-0000-0000-000000000001'),
    ('c0000000-0000-0000-0000-000000000002', '02', '凉菜', 'lc', 'd0000000-0000-0000-0000-000000000001'),
    ('c0000000-0000-0000-0000-000000000003', '03', '酒水', 'js', 'd0000000-0000-0000-0000-000000000002');

INSERT INTO "Foods" ("Id", "FoodNo", "FoodName", "FoodTypeId", "Price", "Specification", "Spell") VALUES
    ('f0000000-0000-0000-0000-000000000001', '0101', '宫保鸡丁', 'c0000000-0000-0000-0000-000000000001', 38, '份', 'gbjd'),
    ('f0000000-0000-0000-0000-000000000002', '0102', '鱼香肉丝', 'c0000000-0000-0000-0000-000000000001', 32, '份', 'yxrs'),
    ('f0000000-0000-0000-0000-000000000003', '0201', '拍黄瓜', 'c0000000-0000-0000-0000-000000000002', 12, '份', 'phg'),
    ('f0000000-0000-0000-0000-000000000004', '0301', '啤酒', 'c0000000-0000-0000-0000-000000000003', 8, '瓶', 'pj');

-- 一台本机的网络打印机（stubs/printer 代替），打印全部区域全部品类的厨房分单
INSERT INTO "Printers" ("Id", "PrinterName", "PrinterIOType", "BrandAndType", "driverName", "portName", "portRate", "NETIP", "PrinterStatus", "ChangePrinterName", "IsPrinterGroup", "PrintTimeout") VALUES
    ('90000000-0000-0000-0000-000000000001', '热菜打印机', 'NET', '佳博80系列', '', '', '', '127.0.0.1', 1, '', false, 60);

INSERT INTO "Production_FoodPrinterSettings" ("Id", "PrinterId", "BillStyle") VALUES
    ('91000000-0000-0000-0000-000000000001', '90000000-0000-0000-0000-000000000001', 'KitchenFoodProduction80');
INSERT INTO "Production_FoodPrinterSettings_DiningAreas" ("Id", "PrinterId", "DiningAreaId") VALUES
    ('92000000-0000-0000-0000-000000000001', '90000000-0000-0000-0000-000000000001', '00000000-0000-0000-0000-000000000000');
INSERT INTO "Production_FoodPrinterSettings_FoodTypes" ("Id", "PrinterId", "FoodTypeId") VALUES
    ('93000000-0000-0000-0000-000000000001', '90000000-0000-0000-0000-000000000001', '00000000-0000-0000-0000-000000000000');

-- 厨房单据的打印顺序
INSERT INTO "Production_KitChenBillSort" ("KitchenBillNo", "SortNo") VALUES
    ('BarSwipeFood', 1), ('KitchenSwipeFood', 2), ('KitchenFoodProduction', 3), ('BackupForm', 4), ('OtherForm', 5);

-- 单据设置：五种单据 × 四种纸张，模板名为“单据名+纸张”（标签为 40X20，一菜一单）
INSERT INTO "Production_FoodPrintOrderFormSettings" ("Id", "OrderFormName", "BillName", "BillTitle", "PrintMode")
SELECT md5(k.name || p.paper)::uuid, k.name || p.paper, k.title || p.label, k.title, CASE WHEN p.paper = '40X20' THEN 1 ELSE 2 END
FROM (VALUES ('BarSwipeFood', '前台划菜单'), ('KitchenSwipeFood', '厨房划菜单'), ('KitchenFoodProduction', '厨房分单'),
             ('BackupForm', '备份单'), ('OtherForm', '其它单')) AS k(name, title)
CROSS JOIN (VALUES ('58', '58'), ('76', '76'), ('80', '80'), ('40X20', '标签')) AS p(paper, label);
