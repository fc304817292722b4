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
    ('90000000-0000-0000-0000-000000000001', '热菜打印机', 'NET', '佳博80系列', '', '', '', '127.0.0.1', 1, '备份打印机', false, 60);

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

-- 包房（牡丹厅）的单据分别由其余各型号的打印机打印：每种网络打印机一台（stubs/printer 代替），
-- 一台驱动打印的打印机（CUPS 中名为 KitchenPS 的队列）。热菜打印机故障 60 秒后任务转到备份打印机。
INSERT INTO "Printers" ("Id", "PrinterName", "PrinterIOType", "BrandAndType", "driverName", "portName", "portRate", "NETIP", "PrinterStatus", "ChangePrinterName", "IsPrinterGroup", "PrintTimeout") VALUES
    ('90000000-0000-0000-0000-000000000002', '传菜打印机', 'NET', '佳博58系列', '', '', '', '127.0.0.2', 1, '', false, 60),
    ('90000000-0000-0000-0000-000000000003', '吧台打印机', 'NET', '莹浦通80系列', '', '', '', '127.0.0.3', 1, '', false, 60),
    ('90000000-0000-0000-0000-000000000004', '包房打印机', 'NET', '北洋u80系列', '', '', '', '127.0.0.4', 1, '', false, 60),
    ('90000000-0000-0000-0000-000000000005', '备份打印机', 'NET', '芯烨80系列', '', '', '', '127.0.0.5', 1, '', false, 60),
    ('90000000-0000-0000-0000-000000000006', '办公室打印机', 'DRV', '', 'KitchenPS', '', '', '', 1, '', false, 60);

INSERT INTO "Production_FoodPrinterSettings" ("Id", "PrinterId", "BillStyle") VALUES
    ('91000000-0000-0000-0000-000000000002', '90000000-0000-0000-0000-000000000002', 'KitchenSwipeFood58'),
    ('91000000-0000-0000-0000-000000000003', '90000000-0000-0000-0000-000000000003', 'BarSwipeFood80'),
    ('91000000-0000-0000-0000-000000000004', '90000000-0000-0000-0000-000000000004', 'KitchenFoodProduction80'),
    ('91000000-0000-0000-0000-000000000005', '90000000-0000-0000-0000-000000000005', 'BackupForm80'),
    ('91000000-0000-0000-0000-000000000006', '90000000-0000-0000-0000-000000000006', 'OtherForm80');
INSERT INTO "Production_FoodPrinterSettings_DiningAreas" ("Id", "PrinterId", "DiningAreaId") VALUES
    ('92000000-0000-0000-0000-000000000002', '90000000-0000-0000-0000-000000000002', 'a0000000-0000-0000-0000-000000000002'),
    ('92000000-0000-0000-0000-000000000003', '90000000-0000-0000-0000-000000000003', 'a0000000-0000-0000-0000-000000000002'),
    ('92000000-0000-0000-0000-000000000005', '90000000-0000-0000-0000-000000000005', 'a0000000-0000-0000-0000-000000000002'),
    ('92000000-0000-0000-0000-000000000006', '90000000-0000-0000-0000-000000000006', 'a0000000-0000-0000-0000-000000000002');
INSERT INTO "Production_FoodPrinterSettings_DiningTables" ("Id", "PrinterId", "DiningTableId") VALUES
    ('94000000-0000-0000-0000-000000000004', '90000000-0000-0000-0000-000000000004', 'b0000000-0000-0000-0000-000000000003');
INSERT INTO "Production_FoodPrinterSettings_FoodTypes" ("Id", "PrinterId", "FoodTypeId")
SELECT ('9300000' || n || '-0000-0000-0000-000000000000')::uuid, ('90000000-0000-0000-0000-00000000000' || n)::uuid, '00000000-0000-0000-0000-000000000000'
FROM generate_series(2, 6) AS n;

-- 打印模板：每种厨房单据一份（同一格式，宽 200，58 纸也放得下），消费单与通知单 80、58 各一份。
-- 项目名即打印时填写的内容：captainname 单据标题、serialno 流水号、datatime 时间、foodname 菜名、quatity 数量、
-- beizhu 备注、tiaoma 餐台号.菜品编号、printername 打印机、operatorname 点菜员、tableno/t_tablename 餐台、
-- t_head 酒店名称、c_amount 金额；其余项打印模板上的文字（填写的项上的文字只供单据格式的预览）。明细与合计的行号、纵坐标从该区域开始算。
INSERT INTO "Meal_SaveModel" ("ModelName", "ModelKind", "AreaType", "ItemOrde", "ItemName", "ItemText", "ItemX", "ItemY", "ItemWidth", "ItemHeight",
    "ItemFontSize", "ItemBlod", "ItemAlignment", "IsLine")
SELECT m.name, m.kind, i.* FROM (
    SELECT "BillName", 'CookBill' FROM "Production_FoodPrintOrderFormSettings"
) AS m(name, kind) CROSS JOIN (VALUES
    ('Header', 1, 'captainname', '', 0, 0, 200, 36, -16, '700', '2', false),
    ('Header', 2, 'serialno', '流水:S001', 0, 36, 100, 20, -9, '400', '0', false),
    ('Header', 2, 'datatime', '12-18 12:00', 100, 36, 100, 20, -9, '400', '0', false),
    ('Header', 3, 'line', '--------------------------------', 0, 58, 200, 4, -9, '400', '0', true),
    ('Detail', 1, 'foodname', '宫保鸡丁', 0, 0, 140, 32, -14, '700', '0', false),
    ('Detail', 1, 'quatity', '1份', 140, 0, 60, 32, -14, '400', '0', false),
    ('Detail', 2, 'beizhu', '不要辣', 0, 32, 200, 22, -10, '400', '0', false),
    ('Detail', 3, 'tiaoma', '*A01.0101*', 0, 54, 200, 24, -9, '400', '0', false),
    ('Summary', 1, 'line', '--------------------------------', 0, 0, 200, 4, -9, '400', '0', true),
    ('Summary', 2, 'printername', '☆-热菜打印机', 0, 6, 100, 20, -9, '400', '0', false),
    ('Summary', 2, 'operatorname', '张服务', 100, 6, 100, 20, -9, '400', '0', false)
) AS i(area, orde, item, text, x, y, w, h, size, blod, align, line)
UNION ALL
SELECT m.name, 'ConsumeBill', i.* FROM (VALUES ('消费单80'), ('消费单58')) AS m(name) CROSS JOIN (VALUES
    ('Header', 1, 't_head', '', 0, 0, 200, 36, -16, '700', '2', false),
    ('Header', 2, 'title', '消费单', 0, 36, 200, 32, -14, '400', '2', false),
    ('Header', 3, 'tableno', 'A01', 0, 68, 60, 20, -9, '400', '0', false),
    ('Header', 3, 't_tablename', '大厅1号', 60, 68, 140, 20, -9, '400', '0', false),
    ('Header', 4, 'datatime', '12-18 12:00', 0, 88, 200, 20, -9, '400', '0', false),
    ('Header', 5, 'line', '--------------------------------', 0, 110, 200, 4, -9, '400', '0', true),
    ('Detail', 1, 'foodname', '宫保鸡丁', 0, 0, 100, 20, -9, '400', '0', false),
    ('Detail', 1, 'quatity', '1份', 100, 0, 50, 20, -9, '400', '0', false),
    ('Detail', 1, 'price', '38', 150, 0, 50, 20, -9, '400', '1', false),
    ('Summary', 1, 'line', '--------------------------------', 0, 0, 200, 4, -9, '400', '0', true),
    ('Summary', 2, 'heji', '合计：', 0, 6, 100, 22, -10, '700', '0', false),
    ('Summary', 2, 'c_amount', '38', 150, 6, 50, 22, -10, '700', '1', false)
) AS i(area, orde, item, text, x, y, w, h, size, blod, align, line)
UNION ALL
SELECT m.name, 'AdviceNoteBill', i.* FROM (VALUES ('80通知单'), ('58通知单')) AS m(name) CROSS JOIN (VALUES
    ('Header', 1, 't_head', '', 0, 0, 200, 36, -16, '700', '2', false),
    ('Header', 2, 'title', '通知单', 0, 36, 200, 32, -14, '400', '2', false),
    ('Header', 3, 'tableno', 'A01', 0, 68, 60, 20, -9, '400', '0', false),
    ('Header', 3, 't_tablename', '大厅1号', 60, 68, 140, 20, -9, '400', '0', false),
    ('Header', 4, 'datatime', '12-18 12:00', 0, 88, 200, 20, -9, '400', '0', false),
    ('Header', 5, 'line', '--------------------------------', 0, 110, 200, 4, -9, '400', '0', true),
    ('Detail', 1, 'beizhu', '客人已到齐，请起菜', 0, 0, 200, 32, -14, '400', '0', false),
    ('Summary', 1, 'line', '--------------------------------', 0, 0, 200, 4, -9, '400', '0', true)
) AS i(area, orde, item, text, x, y, w, h, size, blod, align, line);
