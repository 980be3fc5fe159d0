-- 看板控制库 factorydb（IC 卡与湿度控制）

create table kanban_control_machine (
    kcm_a_id int primary key,
    kcm_t_name varchar(50),
    kcm_t_wetness_addr varchar(50),
    kcm_t_wetness_query_command varchar(255),
    kcm_t_control_addr varchar(50),
    kcm_t_control_init_command varchar(255),
    kcm_t_control_press_command varchar(255),
    kcm_t_control_led_command varchar(255),
    kcm_t_control_state_command varchar(255),
    kcm_i_state int,
    kcm_n_wetness_min decimal(18,4),
    kcm_n_wetness_max decimal(18,4)
);

create table kanban_record_history (
    kch_a_id int auto_increment primary key,
    kcm_a_id int,
    kcm_t_name varchar(50),
    kch_d_record datetime,
    kch_n_record_1 decimal(18,4),
    kch_n_record_2 decimal(18,4),
    kch_i_state_1 int
);

-- 程序载入的三台温湿度机台：湿度计 01～03，湿度调节机 11～13（命令末两字节为 CRC-16/Modbus，低字节在前）
insert into kanban_control_machine(kcm_a_id,kcm_t_name,kcm_t_wetness_addr,kcm_t_wetness_query_command,kcm_t_control_addr,
    kcm_t_control_init_command,kcm_t_control_press_command,kcm_t_control_led_command,kcm_t_control_state_command,kcm_i_state,kcm_n_wetness_min,kcm_n_wetness_max) values
    (1,'1#','01','01 03 00 00 00 03 05 CB','11','11 05 00 00 FF 00 8E AA','11 05 00 01 FF 00 DF 6A','11 05 00 02 FF 00 2F 6A','11 03 00 10 00 02 C7 5E',0,45,65),
    (2,'2#','02','02 03 00 00 00 03 05 F8','12','12 05 00 00 FF 00 8E 99','12 05 00 01 FF 00 DF 59','12 05 00 02 FF 00 2F 59','12 03 00 10 00 02 C7 6D',0,45,65),
    (3,'3#','03','03 03 00 00 00 03 04 29','13','13 05 00 00 FF 00 8F 48','13 05 00 01 FF 00 DE 88','13 05 00 02 FF 00 2E 88','13 03 00 10 00 02 C6 BC',0,45,65);
