-- 压力监控库 comm2（原 Jet 文件 comm2.mdb）

-- 各站点测点的标定常数
create table abf0 (
    zhan int,
    dian int,
    a decimal(20,10),
    b decimal(20,10),
    f0 decimal(20,10)
);

-- 各站点测点的读数
create table zhan1 (
    zhan int,
    dian int,
    pinlv decimal(20,10),
    wulil decimal(20,10),
    time datetime
);
