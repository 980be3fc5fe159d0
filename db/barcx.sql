-- 生产管理库 barcx（后台每日检查读写的表）

-- 系统消息（企业小助手发出的提醒也在此）
create table gh_produce_message (
    gpm_a_id int auto_increment primary key,
    gpm_d_post datetime,
    gpm_t_people varchar(50),
    gpm_t_department varchar(50),
    gpm_t_machine varchar(50),
    gpl_t_code varchar(50),
    gpl_t_colorNo varchar(50),
    gpm_t_message text,
    gpm_i_state int,
    gpm_a_parent_id int,
    gpm_i_reply_state int
);

create table gh_unit_list (
    gul_a_id int primary key,
    gul_t_name varchar(50)
);

create table gh_worksheet_main (
    gws_a_id int primary key,
    gul_a_id int,
    goi_a_id int,
    gpl_a_id int,
    gws_d_startdate datetime,
    gws_d_enddate datetime,
    gws_n_costday decimal(18,4),
    gws_i_state int,
    gws_n_quantity decimal(18,4)
);

create table gh_barcode_produce (
    gbp_a_id int primary key,
    gws_a_id int,
    goi_a_id int,
    gpl_a_id int,
    gul_a_id int,
    gob_t_barcode varchar(50),
    gbp_d_date datetime,
    gbp_d_startTime datetime,
    gbp_d_endTime datetime
);

create table gh_order_info (
    goi_a_id int primary key,
    goi_t_code varchar(50),
    goi_da_order datetime,
    goi_i_verify_state int,
    goi_i_close_state int,
    goi_t_principal varchar(50),
    goi_t_remark varchar(255)
);

create table gh_order_detail (
    god_a_id int primary key,
    goi_a_id int,
    gpl_a_id int,
    god_a_code int,
    gpl_t_code varchar(50),
    gpl_t_colorNo varchar(50),
    gpl_t_unit varchar(20),
    gpl_t_series varchar(50),
    god_t_order_type varchar(50),
    god_d_num decimal(18,4),
    god_d_stockNum decimal(18,4),
    god_da_delivery datetime,
    god_d_materialPrepare_time datetime,
    god_i_machinePlanConfirm_state int,
    god_d_machinePlanConfirm_time datetime,
    god_t_machinePlanConfirm_people varchar(50)
);

create table gh_order_tech_1 (
    goi_a_id int,
    gpl_a_id int,
    goi_i_verify_state int,
    got_n_produceNum decimal(18,4)
);

create table gh_prodc_used (
    gpl_a_id int,
    gmc_a_id int,
    gmc_t_type varchar(50),
    gmc_t_texture varchar(50),
    gmc_t_spec varchar(50),
    gmc_t_colorNo varchar(50),
    gpu_n_cost decimal(18,4)
);

create table gh_provide_catalogue (
    gpc_a_id int primary key,
    gpc_t_name varchar(100)
);

create table gh_stock_input (
    gsi_a_id int primary key,
    gpc_a_id int,
    gsi_t_principal varchar(50),
    gsi_da_purchase datetime,
    gsi_i_close_state int
);

create table gh_stock_detail (
    gsd_a_id int primary key,
    gsi_a_id int,
    goi_a_id int,
    gpl_a_id int,
    gmc_a_id int,
    gmc_t_code varchar(50),
    gmc_t_name varchar(100),
    gmc_t_type varchar(50),
    gmc_t_texture varchar(50),
    gmc_t_spec varchar(50),
    gmc_t_colorNo varchar(50),
    gmc_t_unit varchar(20),
    gsd_d_num decimal(18,4),
    gsd_d_price decimal(18,4)
);

-- 按物料与采购日期看的采购数量
create view v_gh_stock_material as
    select gh_stock_detail.gmc_a_id, gh_stock_input.gsi_da_purchase, gh_stock_detail.gsd_d_num
    from gh_stock_detail left outer join gh_stock_input on gh_stock_input.gsi_a_id = gh_stock_detail.gsi_a_id;

create table gh_material_income (
    gmi_a_id int primary key,
    gmi_da_income datetime
);

create table gh_material_incomedetail (
    gmi_a_id int,
    gsi_a_id int,
    gsd_a_id int,
    gmc_a_id int,
    gmc_t_type varchar(50),
    gmc_t_texture varchar(50),
    gmc_t_spec varchar(50),
    gmc_t_colorNo varchar(50),
    gmid_d_num decimal(18,4)
);

create table gh_material_outcome (
    gmo_a_id int primary key,
    gmo_t_code varchar(50)
);

create table gh_material_outcomedetail (
    gmo_a_id int,
    gmc_t_type varchar(50),
    gmc_t_texture varchar(50),
    gmc_t_spec varchar(50),
    gmc_t_colorNo varchar(50),
    gmod_d_num decimal(18,4)
);

create table gh_material_safe_stock (
    gmss_a_id int primary key,
    gmc_t_code varchar(50),
    gmc_t_type varchar(50),
    gmc_t_texture varchar(50),
    gmc_t_spec varchar(50),
    gmc_t_colorNo varchar(50),
    gmss_n_provideDay decimal(18,4),
    gmss_n_minOrderNum decimal(18,4),
    gmss_n_safeStockNum decimal(18,4),
    gmss_t_updatePeople varchar(50),
    gmss_d_update datetime
);

create table gh_product_incomedetail (
    gpid_a_id int primary key,
    goi_a_id int,
    gpl_a_id int
);

create table gh_customer_list (
    gcl_a_id int primary key,
    gcl_t_code varchar(50),
    gcl_t_service_principal varchar(50),
    gcl_t_saleMonth_spring varchar(50),
    gcl_t_saleMonth_summer varchar(50),
    gcl_t_saleMonth_autumn varchar(50),
    gcl_t_saleMonth_winter varchar(50)
);

create table gh_product_outcome (
    gpo_a_id int primary key,
    gcl_a_id int,
    gpo_da_outcome datetime
);

create table gh_product_outcomedetail (
    gpo_a_id int,
    goi_a_id int,
    gpod_n_Amount decimal(18,4),
    gpod_n_invoiceMoney decimal(18,4)
);

-- 代码中看不到此视图的来源表，这里以同名同列的表代之
create table v_product_badpoint (
    gqqd_t_machine varchar(50),
    gqqd_t_people varchar(50),
    gpl_t_code varchar(50),
    gped_d_productExamine datetime,
    gped_n_badpoint1 decimal(18,4),
    gped_n_badpoint2 decimal(18,4),
    ExamineNeedleNum decimal(18,4)
);
