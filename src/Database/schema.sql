-- 门店前台的数据库（PostgreSQL 15）。可重复载入：先清空 public 模式。
-- 表 = 模型名去掉 Info，列 = 属性名，标识符不加引号。
drop schema public cascade;
create schema public;
create extension pgcrypto;

-- SQL Server 兼容：GetDate()，以及 boolean 与整数比较（是否赠送=0、禁用 = 0、套餐状态=1）。
create function getdate() returns timestamp language sql stable as 'select localtimestamp';

create function bool_eq_int(boolean, integer) returns boolean language sql immutable as 'select $1 = ($2 <> 0)';
create operator = (leftarg = boolean, rightarg = integer, function = bool_eq_int);

create function bool_ne_int(boolean, integer) returns boolean language sql immutable as 'select $1 <> ($2 <> 0)';
create operator <> (leftarg = boolean, rightarg = integer, function = bool_ne_int);

create table SaleMain (
    流水号 varchar(50) primary key,
    收据单号 varchar(50),
    会员ID uuid,
    会员编号 varchar(20),
    姓名 varchar(50),
    姓别 varchar(10),
    消费类型 varchar(20),
    产品消费 numeric(18,2),
    项目消费 numeric(18,2),
    卡项消费 numeric(18,2),
    应收款 numeric(18,2),
    实收款 numeric(18,2),
    付现金 numeric(18,2),
    划卡 numeric(18,2),
    欠款 numeric(18,2),
    手续费 numeric(18,2),
    折扣 numeric(18,4),
    开单日期 timestamp,
    结账日期 timestamp,
    是否结账 boolean default false,
    是否审核 boolean default false,
    审核员 varchar(20),
    审核日期 timestamp,
    操作员 varchar(20),
    分店编号 varchar(20),
    经理授权 varchar(20),
    老客 integer,
    新客 integer,
    男客 integer,
    女客 integer,
    备注 text
);

create table SaleDetail (
    MXGuid uuid primary key,
    流水号 varchar(50),
    项目ID uuid,
    类型 varchar(20),
    项目编号 varchar(50),
    项目名称 varchar(100),
    项目类别 varchar(50),
    单价 numeric(18,2),
    绑定价 double precision,
    折扣率 numeric(18,4),
    刷卡折扣 double precision,
    折扣价 numeric(18,2),
    数量 integer,
    合计 numeric(18,2),
    计业绩 numeric(18,2),
    计消耗 numeric(18,2),
    是否赠送 boolean default false,
    是否划卡 boolean default false,
    划卡名称 varchar(500),
    划卡GUID uuid default '00000000-0000-0000-0000-000000000000',
    划卡金额 numeric(18,2),
    会员账户Id uuid,
    MemberAccountBindItemID uuid,
    会员账户绑定产品账户ID uuid,
    扣卡折扣Id uuid,
    提成方案 integer,
    套合 boolean default false,
    扣套合 boolean default false,
    限制次数 integer,
    剩余次数 integer,
    未取货数量 integer,
    是否取货 boolean default false,
    取货日期 timestamp,
    取货备注 varchar(200),
    床位号 varchar(20),
    备注 text
);

create table SaleProfit (
    YJGUID uuid primary key,
    MXGUID uuid,
    流水号 varchar(50),
    员工编号 varchar(20),
    姓名 varchar(50),
    职位名称 varchar(50),
    操作分店 varchar(20),
    服务日期 timestamp,
    是否点客 boolean default false,
    状态 boolean default false,
    业绩比例 numeric(18,4),
    消耗业绩比例 double precision,
    服务提成 numeric(18,2),
    产品业绩 numeric(18,2),
    卡扣产品业绩 numeric(18,2),
    特殊产品业绩 numeric(18,2),
    付现金业绩 numeric(18,2),
    消耗业绩 numeric(18,2),
    特殊消耗业绩 numeric(18,2),
    卡项业绩 numeric(18,2),
    独立卡项业绩 numeric(18,2),
    特殊卡项业绩 numeric(18,2),
    套盒业绩 numeric(18,2),
    卡扣套盒业绩 numeric(18,2),
    权益卡扣卡卡项 numeric(18,2),
    权益卡扣卡消耗 numeric(18,2),
    其它业绩 numeric(18,2)
);

create table SalePayforDetail (
    流水号 varchar(50) primary key,
    现金 numeric(18,2),
    银行刷卡 numeric(18,2),
    现金券 numeric(18,2),
    订金 numeric(18,2),
    会员卡 numeric(18,2),
    欠款 numeric(18,2),
    员工垫付 numeric(18,2),
    免单 numeric(18,2),
    挂房账 numeric(18,2),
    股东签单 numeric(18,2),
    内部消费 numeric(18,2),
    外币卡 numeric(18,2)
);

create table MemberAccount (
    会员账户ID uuid primary key,
    会员ID uuid,
    姓名 varchar(50),
    流水号 varchar(50),
    收银单号 varchar(50),
    套餐编号 varchar(50),
    套餐名称 varchar(100),
    简码 varchar(50),
    类别 uuid,
    类别名称 varchar(50),
    收入归类名称 varchar(50),
    套餐类型 integer,
    套餐套盒类别 integer,
    是否赠送 boolean default false,
    价格 numeric(18,2),
    套餐金额 numeric(18,2),
    项目金额 numeric(18,2),
    产品金额 numeric(18,2),
    材料成本 numeric(18,2),
    尾款 double precision,
    项目折扣 numeric(18,4),
    产品折扣 numeric(18,4),
    消耗比例 numeric(18,4),
    充值折率 numeric(18,4),
    允许充值 boolean default false,
    是否可购卡 boolean default false,
    购卡金额比例 double precision,
    可欠款 boolean default false,
    可欠款比率 numeric(18,4),
    补尾期限 integer,
    可转卡 boolean default false,
    可转卡比率 double precision,
    可消费赠送 boolean default false,
    提醒比率 double precision,
    提成方案 integer,
    使用次数 integer,
    已用次数 integer,
    使用期限 integer,
    使用期限类型 integer,
    购买日期 timestamp,
    使用日期 timestamp,
    录入日期 timestamp,
    操作员 varchar(50),
    分店编号 varchar(20),
    备注 text,
    套餐状态 boolean not null default true
);

create table MemberAccountBindItem (
    会员账户绑定项目ID uuid primary key,
    会员账户ID uuid,
    项目ID uuid,
    类型 varchar(20),
    项目编号 varchar(50),
    项目名称 varchar(100),
    项目类别 varchar(50),
    单位 varchar(20),
    规格 varchar(50),
    单价 numeric(18,2),
    绑定价 numeric(18,2),
    限制次数 integer,
    已用次数 integer,
    剩余次数 integer,
    护理周期 integer,
    是否赠送 boolean default false,
    允许提成 boolean default false,
    有效期 timestamp,
    备注 text
);

create table MemberAccountBindProduct (
    ID uuid primary key,
    会员ID uuid,
    流水号 varchar(50),
    产品编号 varchar(50),
    产品名称 varchar(100),
    类别名称 varchar(50),
    单位 varchar(20),
    规格 varchar(50),
    单价 double precision,
    绑定价 double precision,
    数量 integer,
    合计 double precision,
    限制次数 integer,
    已用次数 integer,
    剩余次数 integer,
    保质期 integer,
    生产日期 timestamp,
    购买日期 timestamp,
    有效期 timestamp,
    购买会所 varchar(50),
    是否带走 boolean default false,
    是否赠送 boolean default false,
    备注 text
);

create table Member (
    会员ID uuid primary key,
    会员编号 varchar(20),
    姓名 varchar(50),
    简码 varchar(50),
    性别 varchar(10),
    电话 varchar(50),
    手机 varchar(50),
    会员卡卡号 varchar(50) default '',
    会员卡表面号 varchar(50),
    会员卡密码 varchar(50),
    卡状态 varchar(20) default '正常',
    级别图形 varchar(50),
    分店名称 varchar(50),
    跟踪顾问 varchar(50),
    累计积分 numeric(18,2),
    可用积分 numeric(18,2),
    已用积分 numeric(18,2),
    产品消费 numeric(18,2),
    项目消费 numeric(18,2),
    卡项消费 numeric(18,2),
    累计赠金 numeric(18,2),
    可用赠金 numeric(18,2),
    已用赠金 numeric(18,2),
    累计存款 numeric(18,2),
    累计付现 numeric(18,2),
    欠款 numeric(18,2),
    订金 numeric(18,2),
    消费次数 integer,
    最后消费时间 timestamp,
    备注 text
);

create table CardRecord (
    LinkCode uuid primary key,
    会员编号 varchar(20),
    会员卡号 varchar(50),
    会员卡表面号 varchar(50),
    处理类型 varchar(20),
    处理日期 timestamp,
    操作员 varchar(100),
    备注 text
);

create table HY散客资料 (
    散客资料Id uuid primary key,
    消费类别 varchar(20),
    姓名 varchar(50),
    性别 varchar(10),
    电话 varchar(50),
    手机 varchar(50),
    生日 timestamp,
    血型 varchar(10),
    星座 varchar(10),
    电子邮件 varchar(100),
    介绍人 varchar(50),
    顾客来源 varchar(50),
    证件类型 varchar(20),
    证件号码 varchar(50),
    住址 varchar(200),
    消费时间 timestamp,
    输入时间 timestamp,
    操作员 varchar(20),
    分店编号 varchar(20),
    备注 text
);

create table HY扣卡项目类别折扣率 (
    会员账户Id uuid,
    套餐Id uuid,
    折扣类别Id uuid,
    上级折扣类别Id uuid,
    类别折扣名称 varchar(50),
    类别折扣率 numeric(18,4)
);

create table Package (
    套餐ID uuid primary key,
    PID uuid,
    套餐编号 varchar(50),
    套餐名称 varchar(100),
    简码 varchar(50),
    类别 uuid,
    类别名称 varchar(50),
    收入归类名称 varchar(50),
    套餐类型 integer,
    套餐套盒类别 integer,
    价格 numeric(18,2),
    套餐金额 numeric(18,2),
    项目金额 numeric(18,2),
    产品金额 numeric(18,2),
    材料成本 numeric(18,2),
    项目折扣 numeric(18,4),
    产品折扣 numeric(18,4),
    消耗比例 numeric(18,4),
    充值折率 numeric(18,4),
    允许充值 boolean default false,
    是否可购卡 boolean default false,
    购卡金额比例 double precision,
    可欠款 boolean default false,
    可欠款比率 numeric(18,4),
    补尾期限 integer,
    可转卡 boolean default false,
    可转卡比率 double precision,
    可消费赠送 boolean default false,
    提醒比率 double precision,
    提成方案 integer,
    使用次数 integer,
    有效期限 integer,
    有效期类型 integer,
    销售开始时间 timestamp,
    销售结束时间 timestamp,
    禁用 boolean default false,
    备注 text
);

create table PackageBindItem (
    套餐ID uuid,
    项目ID uuid,
    类型 varchar(20),
    项目编号 varchar(50),
    项目名称 varchar(100),
    项目类别 varchar(50),
    单位 varchar(20),
    单价 numeric(18,2),
    绑定价 numeric(18,2),
    可用次数 integer,
    是否赠送 boolean default false,
    有效期 timestamp
);

create table SalesCommission (
    TCGUID uuid,
    职位名称 varchar(50),
    业绩方式 varchar(20),
    业绩值 numeric(18,2),
    提成方式 varchar(20),
    提成值 numeric(18,2),
    赠送提成 numeric(18,2)
);

create table SalesCommissionTwo (
    XMGUID uuid,
    职位名称 varchar(50),
    销售业绩比例 numeric(18,4),
    固定提成 numeric(18,2),
    赠送提成 numeric(18,2),
    Value1 numeric(18,2),
    Value2 numeric(18,2),
    Value3 numeric(18,2)
);

create table MemberPresentMoney (
    赠金ID uuid primary key,
    会员ID uuid,
    赠送金额 numeric(18,2),
    已用金额 numeric(18,2),
    可购产品 boolean default false,
    开始日期 timestamp,
    结束日期 timestamp
);

create table MemberPresentMoneyArea (
    赠金ID uuid,
    项目类别ID uuid
);

create table EmployeeDetails (
    员工编号 varchar(20) primary key,
    姓名 varchar(50),
    职位名称 varchar(50),
    分店编号 varchar(20),
    分店名称 varchar(50)
);

create table Shop (
    分店编号 varchar(20) primary key,
    分店名称 varchar(50)
);

create table Users (
    用户编号 varchar(20) primary key,
    用户名称 varchar(50),
    员工编号 varchar(20),
    密码 varchar(60)
);

create table UserSettings (
    MemberPasswordAuthentication boolean not null default false,
    IsAotoPrintSmallTicket boolean not null default false,
    IsAotoPrintWorkTicket boolean not null default false,
    用户编号 varchar(20) primary key
);

create table Item (
    项目ID uuid primary key,
    项目编号 varchar(50),
    项目名称 varchar(100),
    类别名称 varchar(50),
    类型名称 varchar(50),
    单位 varchar(20),
    销售单价 numeric(18,2),
    护理周期 integer,
    允许提成 boolean default false,
    提成方案 integer,
    扣卡折扣ID uuid
);

create table ItemType (
    项目类别ID uuid primary key,
    上级类别ID uuid,
    类别名称 varchar(50)
);

create table Product (
    物品编号ID uuid primary key,
    物品编号 varchar(50),
    物品名称 varchar(100),
    类别名称 varchar(50),
    规格 varchar(50),
    单位 varchar(20),
    单价 numeric(18,2),
    允许提成 boolean default false,
    提成方案 integer,
    扣卡折扣Id uuid
);

-- 没有模型类的表
create table UserPermission (
    用户编号 varchar(20),
    权限值 varchar(20),
    primary key (用户编号, 权限值)
);

create table PackageDiscount (
    ID uuid primary key,
    PID uuid,
    套餐ID uuid,
    类型名称 varchar(50),
    Discount numeric(18,4)
);

create table Bed (
    床位号 varchar(20),
    分店名称 varchar(50)
);

-- 项目扣配料Form 的 DataSet（项目扣配料Bll.Save）
create table 项目扣配料 (
    配料ID uuid primary key,
    流水号 varchar(50),
    MXGuid uuid,
    项目ID uuid,
    物品编号ID uuid,
    物品编号 varchar(50),
    物品名称 varchar(100),
    单位 varchar(20),
    数量 numeric(18,2)
);

create table Log (
    日志ID uuid primary key default gen_random_uuid(),
    类别 varchar(50),
    标题 varchar(100),
    内容 text,
    表名 varchar(50),
    操作 varchar(50),
    关键值 varchar(50),
    操作员 varchar(100),
    日期 timestamp default localtimestamp
);

-- 每次启动都要的参照数据：分店、操作员（员工与用户，拥有界面用到的全部权限）、用户设置（不自动打印）。
insert into Shop (分店编号, 分店名称) values ('01', '总店');
insert into EmployeeDetails (员工编号, 姓名, 职位名称, 分店编号, 分店名称) values ('1001', '管理员', '店长', '01', '总店');
insert into Users (用户编号, 用户名称, 员工编号, 密码) values ('1001', '管理员', '1001', crypt('123456', gen_salt('bf')));
insert into UserSettings (用户编号, MemberPasswordAuthentication, IsAotoPrintSmallTicket, IsAotoPrintWorkTicket) values ('1001', false, false, false);
insert into UserPermission (用户编号, 权限值)
select '1001', v from unnest(array[
    '010201',
    '030101', '030102', '030103', '030104', '030105', '030106', '030107', '030108', '030109',
    '060101', '060102', '060103', '060104', '060105', '060106', '060107'
]) as v;
