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

-- Coded lists (CommonType 1: accounting report types, 2: report element types).
create table Com_CommonInfo (CommonId integer primary key, CommonType int not null, CommonDesc text not null);
-- Report elements and the accounts linked to each.
create table Acc_ReportDefine (ReportDefineId integer primary key, ReportDefineCode text, ReportDefineLDesc text,
    ReportDefineNumber text, ReportDefineDesc text, BookMark text, IsSum bit, RunPriority int, ReportItemType int,
    ReportDefineTypeID int, YearID int, ElementIdentity bit);
create table Acc_ReportDefineAccount (RepoerDefineAccId integer primary key, ReportDefineId int not null, AccountId int not null);
-- How each account is received or paid.
create table Trh_AccountRPWay (AccountId integer primary key, RPWayRefer int not null);

create table Acc_VoucherType (VoucherTypeId integer primary key, VoucherTypeDesc text not null);
create table Acc_Voucher (Acc_VoucherID integer primary key, VoucherNo int, VoucherDate text, YearId int, PlaceId int,
    VoucherTypeId int, VoucherDesc text, VoucherStat int default 2, FormId int default 202, SystemId int,
    VoucherHeaderID int, UserId int);

insert into Com_User values (1, 'admin');
insert into Com_Place values (1, 'دفتر مرکزی');
insert into Com_Year values (1, 1404, 'سال مالی ۱۴۰۴', '1404/01/01', '1404/12/29');
insert into Com_Year values (2, 1405, 'سال مالی ۱۴۰۵', '1405/01/01', '1405/12/29');

insert into Sys_Form values (1, 'frmAccountDesc', 'شرح حساب', 1);
insert into Sys_Form values (2, 'FrmAccountInvalid', 'حسابهاي فاقد تفصیلی', 2);
insert into Sys_Form values (400, 'frmAccountTafsiliType', 'انواع تفصیلی حسابها', 400);
insert into Sys_Form values (401, 'FrmAccountRpWaySetting', 'روش دریافت و پرداخت حساب', 401);
insert into Sys_Form values (402, 'frmElement', 'تعریف عناصر گزارشهای حسابداری', 402);

insert into Com_CommonInfo values (1, 1, 'ترازنامه');
insert into Com_CommonInfo values (2, 1, 'سود و زیان');
insert into Com_CommonInfo values (3, 1, 'جریان وجوه نقد');
insert into Com_CommonInfo values (4, 2, 'دارایی');
insert into Com_CommonInfo values (5, 2, 'بدهی');

insert into Acc_VoucherType values (1, 'عمومی');
insert into Acc_VoucherType values (2, 'قطعی');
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

-- The voucher lines (debit Bed / credit Bes on a moeen account).
create table Acc_VoucherDetail (VoucherDetailID integer primary key, Acc_VoucherID int, RowNum int, AccountID int, TafsilID int,
    FifthID int, SixthID int, SeventhID int, Bed decimal, Bes decimal, DetailDesc text, CurrencyID int, CurrencyNumber decimal,
    BedCurrencyCount decimal, BesCurrencyCount decimal, ReferNum text, ReferDate text, ReferCount decimal);
-- The legal books: a voucher's book state (0 not in the books, 1 waiting to print, 2 printed, 3 in the books), deletion, part and close flags.
alter table Acc_Voucher add column DafterState int default 0;
alter table Acc_Voucher add column IsDeleted int default 0;
alter table Acc_Voucher add column VoucherPartId int default 0;
alter table Acc_Voucher add column CloseShow int default 1;
-- The report rows: per form and show mode (0 form, 1 voucher books), the key (State) that picks a report, its caption and path.
create table Sys_Report (ReportId integer primary key, FormId int not null, State text, ReportCaption text, ReportPath text,
    ShowMode int default 0, PlaceIds text);
insert into Sys_Form values (900, 'FrmDafater', 'دفاتر قانونی', 900);
insert into Sys_Form values (901, 'FrmTahrirDafater', 'تحریر دفاتر', 901);
insert into Sys_Report (FormId, State, ReportCaption, ReportPath, ShowMode) values (901, '[FirstDocument][GroupByMaNoh]02', 'دفتر روزنامه', 'Journal', 1);
insert into Sys_Report (FormId, State, ReportCaption, ReportPath, ShowMode) values (901, '[SecondDocument][GroupByMaNoh]02', 'دفتر کل', 'Ledger', 1);
-- Detail-account types: numbering, levels, and the refer table whose rows the type's detail accounts stand for.
alter table Acc_TafsiliType add column Startnumber text;
alter table Acc_TafsiliType add column Autonumber bit default 0;
alter table Acc_TafsiliType add column AutoDelete bit default 0;
alter table Acc_TafsiliType add column IsTafsili bit default 0;
alter table Acc_TafsiliType add column IsFifth bit default 0;
alter table Acc_TafsiliType add column IsSix bit default 0;
alter table Acc_TafsiliType add column IsSeven bit default 0;
alter table Acc_TafsiliType add column InfoFieldName text;
alter table Acc_TafsiliType add column FatherId int;
alter table Acc_TafsiliType add column TafsiliKindId int default 0;
alter table Acc_TafsiliType add column IsNameFirst bit default 1;
alter table Acc_TafsiliType add column ReferTable text;
alter table Acc_TafsiliType add column TafsiliTypeBindClass text;
alter table Acc_TafsiliType add column FieldName text;
update Acc_TafsiliType set Startnumber = '1001', ReferTable = 'acc.baseperson', TafsiliTypeBindClass = 'BaseOperationClass.Common.PersonCompnay', FieldName = 'PersonId' where TafsiliTypeId = 1;
update Acc_TafsiliType set Startnumber = '2001' where TafsiliTypeId = 2;

-- Detail accounts; FieldId is the row of the type's refer table.
create table Acc_Tafsili (TafsiliId integer primary key, TafsiliCode text, TafsiliDesc text, TafsiliDescL text, InActive bit default 0,
    Info1 text, TafsiliTypeId int not null, FieldId int);

-- The refer tables, named as the types' ReferTable with "_" for ".".
create table acc_baseperson (PersonId integer primary key, PersonFName text, PersonLName text, NationalCode text, PhoneNo text, MobileNo text);
create table inv_sggroup (SGGroupId integer primary key, SGGroupCode text, SGGroupDesc text);
create table com_servicegoods (ServiceGoodsId integer primary key, ServiceGoodsCode text, ServiceGoodsDesc text);
create table com_baseproject (ProjectId integer primary key, ProjectCode text, ProjectDesc text, IsBorrower bit default 0, ProjectTypeId int);
create table fin_baseacccollectedhead (BankAccountID integer primary key, BankDesc text, BranchDesc text, BankAccCode text, BankAccountTypeDesc text, BranchTypeDesc text);
create table com_basecostcenter (CostCenterID integer primary key, CostCenterCode text, CostCenterDesc text, IsEnd bit default 1, CostCenterTypeId int);
create table fin_basebank (BankID integer primary key, BankCode text, BankDesc text);
create table com_basestock (StockID integer primary key, StockCode text, StockDesc text);
create table stf_basestfoffice (OfficeId integer primary key, OfficeCode text, OfficeDesc text);
create table ast_astasset (AssetID integer primary key, AssetCode text, AssetDesc text);
create table cnt_cntcontract (VoucherHeaderId integer primary key, VoucherNumber text, VoucherTypeDesc text, VoucherDate text, Name text, ContractTypeID int);
create table stock_stockoperationperiods (OperationPeriodId integer primary key, OperationPeriodCode text, OperationPeriodDesc text);
create table acc_accbudgetitem (ItemId integer primary key, ItemCode text, ItemDesc text);
insert into acc_baseperson values (1, 'علی', 'رضایی', '0012345678', '021-22223333', '09121112233');
insert into acc_baseperson values (2, 'مریم', 'احمدی', '0023456789', '021-44445555', '09123334455');

insert into Sys_Form values (300, 'frmTafsiliType', 'انواع تفصیلی', 300);
insert into Sys_Form values (301, 'frmTafsili', 'تعریف تفصیلی', 301);
-- Report layouts of the general report: their description and the parameters they take.
alter table Sys_Report add column ReportDesc text;
alter table Sys_Report add column Params text;
insert into Sys_Form values (1200, 'frmGeneralReport', 'تراز آزمایشی و مرور حسابها', 1200);
insert into Sys_Report (ReportId, FormId, State, ReportPath, ReportDesc, Params) values (11, 1200, '-1-1015', 'GeneralReport2.rpt', 'تراز دو ستونی', 'placeids,vparam_type,vparam_level,vparam_fromdate,vparam_todate,vparam_date');
insert into Sys_Report (ReportId, FormId, State, ReportPath, ReportDesc, Params) values (12, 1200, '-1-1017', 'GeneralReport4.rpt', 'تراز چهار ستونی', 'placeids,vparam_type,vparam_level,vparam_fromdate,vparam_todate,vparam_date');
insert into Sys_Report (ReportId, FormId, State, ReportPath, ReportDesc, Params) values (13, 1200, '-1-1019', 'GeneralReport6.rpt', 'تراز شش ستونی', 'placeids,vparam_type,vparam_level,vparam_fromdate,vparam_todate,vparam_date');
insert into Sys_Report (ReportId, FormId, State, ReportPath, ReportDesc, Params) values (14, 1200, '-1-(1006-1018)', 'GeneralReport8.rpt', 'تراز هشت ستونی', 'placeids,vparam_type,vparam_level,vparam_fromdate,vparam_todate,vparam_date');

-- The financial statements: each line belongs to a report (ReportID, ReportName), prints on a page
-- and sums the balances of the accounts whose code starts with AccountCode (BalanceSign 1: debit, -1: credit nature).
create table Acc_StatmentDetail (StatmentDetailID integer primary key, ReportID int not null, ReportName text, LineDesc text,
    AccountCode text not null, BalanceSign int not null default 1, PageNum int, FromDbOrUser bit default 1);
-- The values the user gives a statement's report (frmStatmentValue), per report and place.
create table Acc_StatmentValue (StatmentValueID integer primary key, ReportID int not null, PlaceId int not null, ItemKey text,
    ItemValue1 text, ItemValue2 text, ItemValue3 text, ItemValue4 text);
insert into Acc_StatmentDetail values (1, 1, 'Balance', 'دارایی جاری', '11', 1, 1, 1);
insert into Acc_StatmentDetail values (2, 1, 'Balance', 'بدهی جاری', '21', -1, 1, 1);
insert into Acc_StatmentDetail values (3, 1, 'Balance', 'سرمایه', '31', -1, 1, 1);
insert into Acc_StatmentDetail values (4, 2, 'Profit', 'درآمد عملیاتی', '41', -1, 2, 1);
insert into Acc_StatmentDetail values (5, 2, 'Profit', 'هزینه عملیاتی', '51', 1, 2, 1);
insert into Acc_StatmentDetail values (6, 0, 'StatmentNotes', 'یادداشت ها: صندوق', '1101', 1, 3, 1);
insert into Acc_StatmentDetail values (7, 8, 'Notes8', 'یادداشت ها: حسابهای دریافتنی', '1103', 1, 4, 1);
insert into Sys_Form values (1300, 'frmStatment', 'صورت های مالی', 1300);

-- Vouchers: the header's further columns, the rows, currencies. VoucherStat: 1 temporary, 2 saved, 3 checked, 4 approved; a deleted voucher has IsDeleted 1.
alter table Acc_Voucher add column DayNum int;
alter table Acc_Voucher add column SecondNum int;
alter table Acc_Voucher add column ReferNum text;
alter table Acc_Voucher add column CurrencyId int;
alter table Acc_Voucher add column CurrencyRate real;
alter table Acc_Voucher add column LgFinished int;
create table Com_Currency (CurrencyId integer primary key, CurrencyDesc text not null);
-- Which lists show the type / account (bit flags; the voucher form asks for 2 or 8).
alter table Acc_VoucherType add column IndExcptFrmVchrSrch int default 10;
alter table Acc_Account add column IndExcptFrmVchrSrch int default 10;
alter table Acc_Account add column LgCurrency bit default 0;
alter table Acc_Account add column LgForward bit default 0;
alter table Acc_Account add column LgNumber bit default 0;
alter table Acc_AccountDesc add column PlaceID int;
insert into Com_Currency values (1, 'دلار');
insert into Com_Currency values (2, 'یورو');
insert into Sys_Form values (202, 'frmAccVoucherNew', 'سند حسابداری', 202);
-- Restrictions that keep a voucher from being changed (lifted in frmVoucherPass).
create table Acc_VoucherPass (VoucherPassId integer primary key, VoucherId int not null, PassDesc text);
-- Voucher housekeeping (swap the day order, merge vouchers): who changed a voucher and the voucher it was merged into.
alter table Acc_Voucher add column OperatorId int;
alter table Acc_Voucher add column MergedVoucherId int;
insert into Sys_Form values (600, 'frmSwapVoucher', 'جابجایی اسناد', 600);
insert into Sys_Form values (601, 'frmMergeVoucher', 'ادغام اسناد روزنامه', 601);

-- Moving voucher rows: the transfer of vouchers from another database file and the change of coding.
insert into Sys_Form values (700, 'frmAccTransfetVouchers', 'انتقال اسناد از بانک دیگر', 700);
insert into Sys_Form values (701, 'frmAccChangeCoding', 'تغییر کدینگ اسناد', 701);
-- The voucher states the change of coding filters by.
create table Com_VoucherStat (VoucherStat integer primary key, VoucherStatDesc text not null);
insert into Com_VoucherStat values (1, 'موقت');
insert into Com_VoucherStat values (2, 'عادی');
insert into Com_VoucherStat values (3, 'بررسی شده');
insert into Com_VoucherStat values (4, 'تایید شده');
-- The unit of a detail account (st in the transfer's filters): corrected, calculated, its table cost.
create table Acc_UnitStatus (TafsiliId integer primary key, IsEslah bit default 0, ishesab bit default 0, HazJadval decimal);
-- Year end (final closing voucher) and the opening voucher of the next year.
insert into Sys_Form values (1100, 'frmCloseEndYear', 'سند اختتامیه پایان سال', 1100);
insert into Sys_Form values (1101, 'frmOpeningYearVoucher', 'سند افتتاحیه سال', 1101);

-- Closing accounts: the stored settings (5018: the account a closing was last made to), the temporary
-- (income and expense) accounts, the closing voucher types, the forms.
create table Sys_Setting (SettingId integer primary key, SettingValue text);
insert into Sys_Setting values (5018, '');
alter table Acc_Account add column LgTemp bit default 0;
update Acc_Account set LgTemp = 1 where substr(AccountCode, 1, 1) in ('4', '5');
insert into Acc_VoucherType values (11, 'بستن درآمد و هزینه', 10);
insert into Acc_VoucherType values (12, 'بستن سود و زیان', 10);
insert into Sys_Form values (1000, 'frmCloseTemp', 'بستن حساب های موقت', 1000);
insert into Sys_Form values (1001, 'frmCloseIncome', 'بستن درآمد و هزینه', 1001);
insert into Sys_Form values (1002, 'frmCloseProfitAccount', 'بستن حساب سود و زیان', 1002);

-- Documents of other systems into accounting. The user kind (1 admin, 2 developer) shows the table sync button.
alter table Com_User add column UserType int default 0;
update Com_User set UserType = 1 where UserId = 1;
insert into Sys_Form values (800, 'frmAccTransfetOtherVouchers', 'انتقال اسناد سیستمهای دیگر', 800);
-- The debit and credit accounts a document row of a system (11 sale, 12 inventory, 13 buy, 14 staff pay, 15 commission) and kind turns into.
-- A voucher made from a document keeps the file of the database the document came from.
alter table Acc_Voucher add column SourceDataBase text;
create table Acc_TransferAccount (TransferAccountId integer primary key, SystemId int not null, KindId int not null, BedAccountId int not null, BesAccountId int not null);
insert into Acc_TransferAccount values (1, 11, 1, 3, 14);
insert into Acc_TransferAccount values (2, 11, 2, 4, 14);
insert into Acc_TransferAccount values (3, 14, 1, 17, 4);
insert into Acc_TransferAccount values (4, 15, 1, 17, 3);
-- The documents: a cover per document (ProductOrVoucherCover: sale 1, 2 invoices, 3 to 6 other covers), its rows with kind and amount.
create table SaleVoucherCover (SVCRowId integer primary key, DocNo int, DocDate text, DocDesc text, YearId int, PlaceId int, ProductOrVoucherCover int);
create table SaleVoucherHeader (SaleVoucherRowID integer primary key, SVCRowId int, SaleVoucherKindId int, SaleVoucherSubscriptionCode text, Price decimal);
create table InvVoucherCover (IVCRowId integer primary key, DocNo int, DocDate text, DocDesc text, YearId int, PlaceId int, ProductOrVoucherCover int);
create table InvVoucherHeader (InvVoucherRowID integer primary key, IVCRowId int, InvVoucherKindId int, InvVoucherSubscriptionCode text, Price decimal);
create table BuyVoucherCover (BVCRowId integer primary key, DocNo int, DocDate text, DocDesc text, YearId int, PlaceId int, ProductOrVoucherCover int);
create table BuyVoucherHeader (BuyVoucherRowID integer primary key, BVCRowId int, BuyVoucherKindId int, BuyVoucherSubscriptionCode text, Price decimal);
create table StfCover (StfCoverId integer primary key, DocNo int, DocDate text, DocDesc text, YearId int, PlaceId int, StfRegisterKindId int);
create table StfRegister (StfRegisterId integer primary key, StfCoverId int, Price decimal);
create table StfCommissionCover (StfCommissionCoverId integer primary key, DocNo int, DocDate text, DocDesc text, YearId int, PlaceId int, StfCommissionRegisterKindId int);
create table StfCommissionRegister (StfCommissionRegisterId integer primary key, StfCommissionCoverId int, Price decimal);
insert into SaleVoucherCover values (1, 101, '1405/01/15', 'فروش نقدی', 2, 1, 1);
insert into SaleVoucherCover values (2, 102, '1405/01/16', 'فروش نسیه', 2, 1, 2);
insert into SaleVoucherCover values (3, 103, '1405/01/17', 'فروش امانی', 2, 1, 1);
insert into SaleVoucherCover values (4, 104, '1405/01/18', 'برگشت از فروش', 2, 1, 3);
insert into SaleVoucherHeader values (1, 1, 1, 'C-1', 2500000);
insert into SaleVoucherHeader values (2, 1, 1, 'C-2', 500000);
insert into SaleVoucherHeader values (3, 2, 2, 'C-3', 1200000);
insert into SaleVoucherHeader values (4, 3, 9, 'C-4', 800000);
insert into SaleVoucherHeader values (5, 4, 3, 'C-5', 300000);
insert into InvVoucherCover values (1, 201, '1405/01/20', 'رسید انبار', 2, 1, 1);
insert into InvVoucherHeader values (1, 1, 1, 'S-1', 400000);
insert into BuyVoucherCover values (1, 301, '1405/01/21', 'خرید کالا', 2, 1, 1);
insert into BuyVoucherHeader values (1, 1, 1, 'V-1', 900000);
insert into StfCover values (1, 401, '1405/01/30', 'حقوق فروردین', 2, 1, 1);
insert into StfRegister values (1, 1, 3000000);
insert into StfCommissionCover values (1, 501, '1405/01/30', 'حق العمل فروردین', 2, 1, 1);
insert into StfCommissionRegister values (1, 1, 150000);
