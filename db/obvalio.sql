-- 工位看板库 obvalio（工位看板的品番、计划、生产与不良数）

create table gh_unit_list (
    gul_a_id int primary key,
    gul_kb_addr int
);

create table gh_product_pin_badpoint (
    gws_a_id int,
    gppb_t_machine varchar(50),
    gppb_d_input datetime
);

create table gh_worksheet_main (
    gws_a_id int primary key,
    gpl_a_id int
);

create table gh_product_list (
    gpl_a_id int primary key,
    gpl_n_coursePiece decimal(18,4)
);

create table gh_qzl_question (
    gqq_a_id int primary key,
    gws_a_id int
);

create table gh_qzl_questiondetail (
    gqq_a_id int,
    gqqd_t_people varchar(50),
    gqqd_n_wholebadpiece decimal(18,4)
);

-- 代码中看不到此视图的来源表，这里以同名同列的表代之
create table v_gh_worksheet_main (
    gws_a_id int primary key,
    gpl_t_code varchar(50),
    gpl_t_color varchar(50),
    gws_n_quantity decimal(18,4),
    dj_produce_num decimal(18,4)
);

-- 工位看板的地址（十进制）：程序载入的 1#～11# 即 id 1、2、4、9～16，地址 0x41～0x4B
insert into gh_unit_list(gul_a_id,gul_kb_addr) values
    (1,65),(2,66),(4,67),(9,68),(10,69),(11,70),(12,71),(13,72),(14,73),(15,74),(16,75);
