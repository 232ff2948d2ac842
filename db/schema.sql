-- The shop's ten tables, for PostgreSQL (standing in for SQL Server). Loadable again and again.
create table if not exists tab_products (
    productID serial primary key,
    productName text,
    productClassID int,
    productUnitPrice numeric,
    productCount int,
    productImg text,
    productContent text
);

create table if not exists tab_productClass (
    productClassID serial primary key,
    productClassName text,
    productClassParentID int,
    productClassContent text
);

create table if not exists TAB_NEWS (
    NEW_ID serial primary key,
    NEW_NAME text,
    NEW_CONTENT text,
    NEW_IMAGE text,
    NEW_LAIYUAN text,
    NCATE_ID int
);

create table if not exists TAB_LIUYAN (
    LIU_ID serial primary key,
    LIU_TITLE text,
    LIU_CONTENT text,
    LIU_REN text,
    LIU_QQ text
);

create table if not exists tab_customers (
    customerID serial primary key,
    customerName text,
    customerEmail text,
    customerTel text,
    customerAddress text,
    customerPwd text,
    customerCode text,
    receveName text
);

create table if not exists tab_emps (
    empID serial primary key,
    empName text,
    empPwd text,
    roleID int
);

create table if not exists tab_roles (
    roleID serial primary key,
    roleName text,
    roleInfo text,
    roleContent text
);

create table if not exists tab_powers (
    powerID serial primary key,
    powerName text,
    powerContent text,
    powerUrl text,
    powerPID int
);

create table if not exists tab_orders (
    orderID serial primary key,
    customerID int,
    typepost text
);

-- Several detail rows share one order, so orderID is a plain column here.
create table if not exists tab_orderDets (
    orderDetID serial primary key,
    orderID int,
    productID int,
    proCount int,
    productUnitPrice numeric
);
