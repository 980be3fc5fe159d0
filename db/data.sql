-- 棒图监控库 data（原 Jet 文件 data.mdb）
-- setup_value 由参数设定画面写入，本脚本不预置数据行

create table setup_value (
    id int auto_increment primary key,
    max_value decimal(18,4),
    percent_min1 float, percent_min2 float, percent_min3 float, percent_min4 float,
    percent_min5 float, percent_min6 float, percent_min7 float, percent_min8 float,
    percent_min9 float, percent_min10 float, percent_min11 float, percent_min12 float,
    percent_min13 float, percent_min14 float, percent_min15 float, percent_min16 float,
    percent_max1 float, percent_max2 float, percent_max3 float, percent_max4 float,
    percent_max5 float, percent_max6 float, percent_max7 float, percent_max8 float,
    percent_max9 float, percent_max10 float, percent_max11 float, percent_max12 float,
    percent_max13 float, percent_max14 float, percent_max15 float, percent_max16 float
);

-- 串口每帧一行；time 为写入时间
create table current_data (
    id int auto_increment primary key,
    num_1 int, num_2 int, num_3 int, num_4 int, num_5 int, num_6 int,
    num_7 int, num_8 int, num_9 int, num_10 int, num_11 int, num_12 int,
    num_13 int, num_14 int, num_15 int, num_16 int, num_17 int, num_18 int,
    num_19 int, num_20 int, num_21 int, num_22 int, num_23 int, num_24 int,
    percent_1 float, percent_2 float, percent_3 float, percent_4 float, percent_5 float, percent_6 float,
    percent_7 float, percent_8 float, percent_9 float, percent_10 float, percent_11 float, percent_12 float,
    percent_13 float, percent_14 float, percent_15 float, percent_16 float, percent_17 float, percent_18 float,
    percent_19 float, percent_20 float, percent_21 float, percent_22 float, percent_23 float, percent_24 float,
    time datetime default current_timestamp
);

create table history_data like current_data;
