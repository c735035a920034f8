-- The accounting database: the tables the forms read and write, and the seed rows they need to run.

create table Com_User (UserId integer primary key, UserName text not null);
create table Com_Place (PlaceId integer primary key, PlaceDesc text not null);
create table Com_Year (YearId integer primary key, YearNum int not null, YearDesc text, YearStartDate text, YearEndDate text);

-- The forms the main window's menu and TData.CreateForm open, by FormId.
create table Sys_Form (FormId integer primary key, FormName text not null, Caption text not null, MenuOrder int);

-- Saved grid column settings, per form and grid.
create table Sys_GridColumn (FormName text not null, GridName text not null, ColumnName text not null, Width int, Visible bit);

-- Chart of accounts: level 1 group, 2 col, 3 moeen.
create table Acc_Account (AccountId integer primary key, AccountCode text not null, AccountDesc text not null,
    AccountLevel int not null, ParentId int, YearId int not null);
create table Acc_AccountDesc (AccountDescId integer primary key, AccountId int not null, AccountDescValue text);

create table Acc_TafsiliType (TafsiliTypeId integer primary key, TafsiliTypeDesc text not null);
-- The detail-account types linked to an account, per level.
create table Acc_AccountTafsiliType (AccountTafsiliTypeId integer primary key, AccountId int not null, TafsiliTypeId int not null, TafsiliLevel int not null);

create table Acc_VoucherType (VoucherTypeId integer primary key, VoucherTypeDesc text not null);
create table Acc_Voucher (Acc_VoucherID integer primary key, VoucherNo int, VoucherDate text, YearId int, PlaceId int,
    VoucherTypeId int, VoucherDesc text, VoucherStat int default 1, FormId int default 202, SystemId int,
    VoucherHeaderID int, UserId int);

insert into Com_User values (1, 'admin');
insert into Com_Place values (1, 'دفتر مرکزی');
insert into Com_Year values (1, 1404, 'سال مالی ۱۴۰۴', '1404/01/01', '1404/12/29');
insert into Com_Year values (2, 1405, 'سال مالی ۱۴۰۵', '1405/01/01', '1405/12/29');

insert into Sys_Form values (1, 'frmAccountDesc', 'شرح حساب', 1);
insert into Sys_Form values (2, 'FrmAccountInvalid', 'حسابهاي فاقد تفصیلی', 2);

insert into Acc_VoucherType values (1, 'عمومی');
insert into Acc_VoucherType values (2, 'افتتاحیه');
insert into Acc_VoucherType values (3, 'اختتامیه');

insert into Acc_TafsiliType values (1, 'اشخاص');
insert into Acc_TafsiliType values (2, 'پروژه');

insert into Acc_Account values (1, '1', 'دارایی ها', 1, null, 2);
insert into Acc_Account values (2, '11', 'دارایی جاری', 2, 1, 2);
insert into Acc_Account values (3, '1101', 'صندوق', 3, 2, 2);
insert into Acc_Account values (4, '1102', 'بانک', 3, 2, 2);
insert into Acc_Account values (5, '1103', 'حسابهای دریافتنی', 3, 2, 2);
insert into Acc_Account values (6, '2', 'بدهی ها', 1, null, 2);
insert into Acc_Account values (7, '21', 'بدهی جاری', 2, 6, 2);
insert into Acc_Account values (8, '2101', 'حسابهای پرداختنی', 3, 7, 2);
insert into Acc_Account values (9, '3', 'حقوق صاحبان سهام', 1, null, 2);
insert into Acc_Account values (10, '31', 'سرمایه', 2, 9, 2);
insert into Acc_Account values (11, '3101', 'سرمایه ثبت شده', 3, 10, 2);
insert into Acc_Account values (12, '4', 'درآمدها', 1, null, 2);
insert into Acc_Account values (13, '41', 'درآمد عملیاتی', 2, 12, 2);
insert into Acc_Account values (14, '4101', 'فروش', 3, 13, 2);
insert into Acc_Account values (15, '5', 'هزینه ها', 1, null, 2);
insert into Acc_Account values (16, '51', 'هزینه عملیاتی', 2, 15, 2);
insert into Acc_Account values (17, '5101', 'هزینه حقوق', 3, 16, 2);

insert into Acc_AccountTafsiliType values (1, 5, 1, 1);
insert into Acc_AccountTafsiliType values (2, 8, 1, 1);

-- Detail accounts (tafsili) and voucher lines: the general report sums them.
create table Acc_Tafsili (TafsiliId integer primary key, TafsiliCode text, TafsiliDesc text, TafsiliTypeId int, InActive bit);
create table Acc_VoucherDetail (VoucherDetailID integer primary key, Acc_VoucherID int, RowNum int, AccountID int, TafsilID int,
    FifthID int, SixthID int, SeventhID int, Bed decimal, Bes decimal, DetailDesc text, CurrencyID int, CurrencyNumber decimal,
    BedCurrencyCount decimal, BesCurrencyCount decimal, ReferNum text, ReferDate text, ReferCount decimal);
-- Report layouts per form and state.
create table Sys_Report (ReportId integer primary key, FormId int, State text, ReportPath text, ReportDesc text, Params text);
insert into Sys_Form values (1200, 'frmGeneralReport', 'تراز آزمایشی و مرور حسابها', 1200);
insert into Sys_Report values (1, 1200, '-1-1015', 'GeneralReport2.rpt', 'تراز دو ستونی', 'placeids,vparam_type,vparam_level,vparam_fromdate,vparam_todate,vparam_date');
insert into Sys_Report values (2, 1200, '-1-1017', 'GeneralReport4.rpt', 'تراز چهار ستونی', 'placeids,vparam_type,vparam_level,vparam_fromdate,vparam_todate,vparam_date');
insert into Sys_Report values (3, 1200, '-1-1019', 'GeneralReport6.rpt', 'تراز شش ستونی', 'placeids,vparam_type,vparam_level,vparam_fromdate,vparam_todate,vparam_date');
insert into Sys_Report values (4, 1200, '-1-(1006-1018)', 'GeneralReport8.rpt', 'تراز هشت ستونی', 'placeids,vparam_type,vparam_level,vparam_fromdate,vparam_todate,vparam_date');
