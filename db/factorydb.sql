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
