-- Tables and stored procedures of the container tracking popup (MariaDB). Load into database solbeto.
-- Procedure parameters are named as the page sends them (without '@'); inside procedures table columns are
-- always alias-qualified, because an unqualified name resolves to the parameter of the same name.
-- Procedures never COMMIT/ROLLBACK; command procedures decide first, write last, and always set
-- o_succeed, o_msg_num (1 = done, see sys_message) and o_add_info ('' when nothing to add).
SET NAMES utf8mb4;

DROP TABLE IF EXISTS sys_label, sys_message, sys_user, tm_group_auth, tm_owner, tm_order, tm_order_container_d,
  tm_order_vessel, tm_order_container_trip, tm_activity, tm_container_d_activity, tm_premise, tm_vehicle, tm_driver,
  tm_trailer, tm_port, tm_timing, bl_bill, bl_bill_o, bl_bill_d, bl_invoice, bl_contract, bl_contract_d,
  bl_charge_code, bl_charge_unit, bl_currency, bl_tax_code, bl_surcharge_code, bl_exchange_rate;

CREATE TABLE sys_label (id INT AUTO_INCREMENT PRIMARY KEY, lbl_num INT NULL UNIQUE, table_column VARCHAR(100) NULL UNIQUE,
  label_desc VARCHAR(100) NOT NULL, max_length INT NULL);
CREATE TABLE sys_message (msg_num INT PRIMARY KEY, msg_desc VARCHAR(200) NOT NULL);
CREATE TABLE tm_group_auth (group_id VARCHAR(30) PRIMARY KEY, group_name VARCHAR(100), allow_rollback TINYINT(1) NOT NULL DEFAULT 0);
CREATE TABLE sys_user (user_id VARCHAR(30) PRIMARY KEY, user_name VARCHAR(100), group_id VARCHAR(30) NOT NULL);
CREATE TABLE tm_owner (owner_code VARCHAR(20) PRIMARY KEY, owner_name VARCHAR(100), cntr_no_validation VARCHAR(2) NOT NULL DEFAULT 'NV');
CREATE TABLE tm_order (order_no VARCHAR(30) PRIMARY KEY, division_code VARCHAR(10), owner_code VARCHAR(20), consignee VARCHAR(100),
  order_source VARCHAR(10));
CREATE TABLE tm_order_container_d (container_d_id INT AUTO_INCREMENT PRIMARY KEY, order_no VARCHAR(30) NOT NULL,
  consignment_no VARCHAR(30), container_no VARCHAR(15), seal_no VARCHAR(30), size_type VARCHAR(10), remarks VARCHAR(500),
  trailer_plate_no VARCHAR(20), subcon_remarks VARCHAR(500), last_return_date DATETIME NULL, tare_wt DECIMAL(12,2) NULL,
  task_id INT NULL, updated_by VARCHAR(30), updated_date DATETIME, KEY (order_no));
CREATE TABLE tm_order_vessel (id INT AUTO_INCREMENT PRIMARY KEY, container_d_id INT NOT NULL, line_no INT NOT NULL,
  vessel_name VARCHAR(100), voyage_no VARCHAR(30), eta_date DATETIME, etd_date DATETIME, port_code VARCHAR(10),
  port_type VARCHAR(10), berth_no VARCHAR(20), auth_no VARCHAR(30), reference VARCHAR(50), remarks VARCHAR(500),
  created_by VARCHAR(30), created_date DATETIME, updated_by VARCHAR(30), updated_date DATETIME, KEY (container_d_id));
CREATE TABLE tm_order_container_trip (container_trip_id INT AUTO_INCREMENT PRIMARY KEY, container_d_id INT NOT NULL,
  leg_no INT NOT NULL, fr_premise_code VARCHAR(20), fr_premise_name VARCHAR(100), fr_address1 VARCHAR(100),
  fr_address2 VARCHAR(100), fr_address3 VARCHAR(100), to_premise_code VARCHAR(20), to_premise_name VARCHAR(100),
  to_address1 VARCHAR(100), to_address2 VARCHAR(100), to_address3 VARCHAR(100), pickup_date DATETIME, delivery_date DATETIME,
  drop_n_go TINYINT(1) NOT NULL DEFAULT 0, remarks VARCHAR(500), job_status CHAR(1) NOT NULL DEFAULT 'N',
  ready_status CHAR(1) NOT NULL DEFAULT '0', ready_date DATETIME NULL, start_date DATETIME NULL, complete_date DATETIME NULL,
  vehicle_plate_no VARCHAR(20), driver_ic_no VARCHAR(20), driver2_ic_no VARCHAR(20), trailer_plate_no VARCHAR(20),
  tt_datetime DATETIME NULL, tt_date VARCHAR(100), tt_fr_time VARCHAR(20), tt_to_time VARCHAR(20), tt_gate VARCHAR(20),
  created_by VARCHAR(30), created_date DATETIME, updated_by VARCHAR(30), updated_date DATETIME,
  UNIQUE KEY (container_d_id, leg_no));
CREATE TABLE tm_activity (activity VARCHAR(20) PRIMARY KEY, description VARCHAR(100), sort_order INT NOT NULL DEFAULT 0);
CREATE TABLE tm_container_d_activity (container_d_id INT NOT NULL, activity VARCHAR(20) NOT NULL,
  status CHAR(1) NOT NULL DEFAULT 'P', start_date DATETIME NULL, end_date DATETIME NULL, remarks VARCHAR(500),
  created_by VARCHAR(30), created_date DATETIME, updated_by VARCHAR(30), updated_date DATETIME,
  PRIMARY KEY (container_d_id, activity));
CREATE TABLE tm_premise (premise_code VARCHAR(20) PRIMARY KEY, premise_name VARCHAR(100), address1 VARCHAR(100),
  address2 VARCHAR(100), address3 VARCHAR(100), premise_type VARCHAR(10));
CREATE TABLE tm_driver (driver_ic_no VARCHAR(20) PRIMARY KEY, name VARCHAR(100));
CREATE TABLE tm_vehicle (vehicle_plate_no VARCHAR(20) PRIMARY KEY, default_driver1_ic VARCHAR(20), default_driver2_ic VARCHAR(20));
CREATE TABLE tm_trailer (trailer_plate_no VARCHAR(20) PRIMARY KEY, trailer_size VARCHAR(10), trailer_type VARCHAR(10));
CREATE TABLE tm_port (port_code VARCHAR(10) PRIMARY KEY, port_name VARCHAR(100));
CREATE TABLE tm_timing (timing_code VARCHAR(20) PRIMARY KEY, description VARCHAR(100), sort_order INT NOT NULL DEFAULT 0);
CREATE TABLE bl_bill (bill_id INT AUTO_INCREMENT PRIMARY KEY, bill_no VARCHAR(30) NOT NULL UNIQUE, bill_type VARCHAR(1) NOT NULL,
  division_code VARCHAR(10), owner_code VARCHAR(20), bill_to VARCHAR(20), bill_date DATETIME, reference VARCHAR(500),
  add_ref VARCHAR(100), invoice_no VARCHAR(30) NULL, contract_no VARCHAR(30), remarks VARCHAR(500), remarks2 VARCHAR(500),
  currency_code VARCHAR(3), ready_to_invoice TINYINT(1) NOT NULL DEFAULT 0, net_amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  tax_amount DECIMAL(18,2) NOT NULL DEFAULT 0, tot_amount DECIMAL(18,2) NOT NULL DEFAULT 0, status_code VARCHAR(10),
  created_by VARCHAR(30), created_date DATETIME, updated_by VARCHAR(30), updated_date DATETIME);
CREATE TABLE bl_bill_o (bill_id INT NOT NULL, container_d_id INT NOT NULL, order_no VARCHAR(30), order_source VARCHAR(10),
  PRIMARY KEY (bill_id, container_d_id), KEY (container_d_id));
CREATE TABLE bl_bill_d (id INT AUTO_INCREMENT PRIMARY KEY, bill_id INT NOT NULL, line_no INT NOT NULL, container_d_id INT,
  service_type VARCHAR(10), charge_code VARCHAR(20), invoice_line_description VARCHAR(200), add_info VARCHAR(200),
  remarks VARCHAR(500), qty DECIMAL(18,4), rate_type CHAR(1) NOT NULL DEFAULT 'N', rate DECIMAL(18,4), from_date DATETIME,
  to_date DATETIME, tax_code VARCHAR(10), charge_unit VARCHAR(10), currency_code VARCHAR(3), surcharge_code VARCHAR(10),
  exchange_rate DECIMAL(18,6), orig_net_amount DECIMAL(18,2), surcharge_amount DECIMAL(18,2), tax_amount DECIMAL(18,2),
  net_amount DECIMAL(18,2), tot_amount DECIMAL(18,2), entry_mode CHAR(1) NOT NULL DEFAULT 'M',
  chk_all TINYINT(1) DEFAULT 0, status_code VARCHAR(10), charge_by VARCHAR(30), contract_d_id INT,
  created_by VARCHAR(30), created_date DATETIME, updated_by VARCHAR(30), updated_date DATETIME, UNIQUE KEY (bill_id, line_no));
CREATE TABLE bl_invoice (invoice_no VARCHAR(30) PRIMARY KEY, bill_id INT NOT NULL, invoice_date DATETIME,
  generated_by VARCHAR(30), generated_date DATETIME, last_printed_by VARCHAR(30), last_printed_date DATETIME);
CREATE TABLE bl_contract (contract_no VARCHAR(30) PRIMARY KEY, contract_type CHAR(1) NOT NULL, division_code VARCHAR(10),
  owner_code VARCHAR(20), currency_code VARCHAR(3), from_date DATETIME, to_date DATETIME);
CREATE TABLE bl_contract_d (contract_d_id INT AUTO_INCREMENT PRIMARY KEY, contract_no VARCHAR(30) NOT NULL,
  service_type VARCHAR(10), charge_code VARCHAR(20), charge_unit VARCHAR(10), currency_code VARCHAR(3), tax_code VARCHAR(10),
  surcharge_code VARCHAR(10), rate_type CHAR(1) NOT NULL DEFAULT 'N', rate DECIMAL(18,4), KEY (contract_no));
CREATE TABLE bl_charge_code (charge_code VARCHAR(20) PRIMARY KEY, description VARCHAR(100), service_type VARCHAR(10));
CREATE TABLE bl_charge_unit (charge_unit VARCHAR(10) PRIMARY KEY, description VARCHAR(100));
CREATE TABLE bl_currency (currency_code VARCHAR(3) PRIMARY KEY, description VARCHAR(50));
CREATE TABLE bl_tax_code (tax_code VARCHAR(10) PRIMARY KEY, description VARCHAR(100), tax_rate DECIMAL(9,4) NOT NULL DEFAULT 0);
CREATE TABLE bl_surcharge_code (surcharge_code VARCHAR(10) PRIMARY KEY, description VARCHAR(100),
  surcharge_rate DECIMAL(9,4) NOT NULL DEFAULT 0);
-- rate = units of fr_currency_code for one unit of to_currency_code, from effective_date on.
CREATE TABLE bl_exchange_rate (fr_currency_code VARCHAR(3) NOT NULL, to_currency_code VARCHAR(3) NOT NULL,
  effective_date DATETIME NOT NULL, rate DECIMAL(18,6) NOT NULL, PRIMARY KEY (fr_currency_code, to_currency_code, effective_date));

DELIMITER //

-- ---------------------------------------------------------------- helpers
CREATE OR REPLACE FUNCTION bl_fn_exchange_rate(p_date DATETIME, p_fr VARCHAR(3), p_to VARCHAR(3)) RETURNS DECIMAL(18,6)
READS SQL DATA
BEGIN
  DECLARE v DECIMAL(18,6);
  IF p_fr IS NULL OR p_to IS NULL THEN RETURN NULL; END IF;
  IF p_fr = p_to THEN RETURN 1; END IF;
  SET v = (SELECT x.rate FROM bl_exchange_rate x WHERE x.fr_currency_code = p_fr AND x.to_currency_code = p_to
    AND x.effective_date <= COALESCE(p_date, NOW()) ORDER BY x.effective_date DESC LIMIT 1);
  IF v IS NULL THEN
    SET v = (SELECT 1 / x.rate FROM bl_exchange_rate x WHERE x.fr_currency_code = p_to AND x.to_currency_code = p_fr
      AND x.effective_date <= COALESCE(p_date, NOW()) ORDER BY x.effective_date DESC LIMIT 1);
  END IF;
  RETURN v;
END //

-- The bill a line grid works on: the numbered bill, or with no number the container's last bill of the type.
CREATE OR REPLACE FUNCTION bl_fn_bill_id(p_bill_no VARCHAR(30), p_type VARCHAR(10), p_cid VARCHAR(20)) RETURNS INT
READS SQL DATA
BEGIN
  DECLARE v_type VARCHAR(10) DEFAULT IF(p_type IS NULL OR p_type IN ('', 'false', 'true'), 'B', p_type);
  IF COALESCE(p_bill_no, '') <> '' THEN
    RETURN (SELECT b.bill_id FROM bl_bill b WHERE b.bill_no = p_bill_no AND b.bill_type = v_type);
  END IF;
  RETURN (SELECT b.bill_id FROM bl_bill b JOIN bl_bill_o o ON o.bill_id = b.bill_id
    WHERE o.container_d_id = p_cid AND b.bill_type = v_type ORDER BY b.bill_no DESC LIMIT 1);
END //

CREATE OR REPLACE PROCEDURE bl_recalc_bill(IN p_bill_id INT)
BEGIN
  UPDATE bl_bill b SET
    b.net_amount = (SELECT COALESCE(SUM(d.net_amount + d.surcharge_amount), 0) FROM bl_bill_d d WHERE d.bill_id = p_bill_id),
    b.tax_amount = (SELECT COALESCE(SUM(d.tax_amount), 0) FROM bl_bill_d d WHERE d.bill_id = p_bill_id),
    b.tot_amount = (SELECT COALESCE(SUM(d.tot_amount), 0) FROM bl_bill_d d WHERE d.bill_id = p_bill_id)
  WHERE b.bill_id = p_bill_id;
END //

-- ---------------------------------------------------------------- labels (SystemInfo.Select_GetLabelByNum)
CREATE OR REPLACE PROCEDURE sys_select_label_by_num(IN lbl_nums TEXT, IN table_columns TEXT)
BEGIN
  SELECT l.lbl_num, l.label_desc FROM sys_label l
  WHERE l.lbl_num IS NOT NULL AND FIND_IN_SET(l.lbl_num, REPLACE(lbl_nums, ' ', '')) > 0 ORDER BY l.lbl_num;
  SELECT l.table_column, l.label_desc, l.max_length FROM sys_label l
  WHERE l.table_column IS NOT NULL AND FIND_IN_SET(l.table_column, REPLACE(table_columns, ' ', '')) > 0 ORDER BY l.table_column;
END //

-- ---------------------------------------------------------------- message text (common/error_message.aspx)
CREATE OR REPLACE PROCEDURE sys_select_message_by_num(IN msg_num INT)
BEGIN
  SELECT m.msg_desc FROM sys_message m WHERE m.msg_num = msg_num;
END //

-- ---------------------------------------------------------------- container header
CREATE OR REPLACE PROCEDURE tm_select_container_tracking_popup_master(IN container_d_id INT)
BEGIN
  SELECT w.owner_code, o.consignee, d.consignment_no, d.container_no, d.seal_no, d.remarks, d.size_type,
    COALESCE(w.cntr_no_validation, 'NV') AS validation, d.trailer_plate_no, d.subcon_remarks, d.last_return_date, d.tare_wt,
    d.order_no, o.division_code, o.order_source, d.task_id
  FROM tm_order_container_d d LEFT JOIN tm_order o ON o.order_no = d.order_no LEFT JOIN tm_owner w ON w.owner_code = o.owner_code
  WHERE d.container_d_id = container_d_id;
END //

CREATE OR REPLACE PROCEDURE tm_select_container_tracking_popup_auth(IN i_user VARCHAR(30), IN i_group_id VARCHAR(30))
BEGIN
  SELECT g.allow_rollback FROM tm_group_auth g
  WHERE g.group_id = COALESCE(NULLIF(i_group_id, ''), (SELECT u.group_id FROM sys_user u WHERE u.user_id = i_user));
END //

CREATE OR REPLACE PROCEDURE tm_save_tm_container_tracking_master(IN container_d_id INT, IN container_no VARCHAR(15),
  IN seal_no VARCHAR(30), IN remarks VARCHAR(500), IN user_id VARCHAR(30), IN group_id VARCHAR(30),
  IN trailer_plate_no VARCHAR(20), IN task_id INT, IN last_return_date DATETIME, IN tare_weight VARCHAR(50),
  IN subcon_remarks VARCHAR(500), OUT o_succeed BOOLEAN, OUT o_msg_num INT, OUT o_add_info VARCHAR(500))
proc: BEGIN
  DECLARE v_tare VARCHAR(30) DEFAULT NULLIF(TRIM(tare_weight), '');
  SET o_succeed = 0, o_msg_num = 11, o_add_info = '';
  IF NOT EXISTS (SELECT 1 FROM tm_order_container_d d WHERE d.container_d_id = container_d_id) THEN
    SET o_msg_num = 101; LEAVE proc;
  END IF;
  IF v_tare IS NOT NULL AND v_tare NOT REGEXP '^[0-9]{1,10}([.][0-9]{1,2})?$' THEN
    SET o_msg_num = 117, o_add_info = 'tare_weight'; LEAVE proc;
  END IF;
  IF COALESCE(trailer_plate_no, '') <> '' AND NOT EXISTS (SELECT 1 FROM tm_trailer t WHERE t.trailer_plate_no = trailer_plate_no) THEN
    SET o_msg_num = 118, o_add_info = trailer_plate_no; LEAVE proc;
  END IF;
  UPDATE tm_order_container_d d SET d.container_no = NULLIF(container_no, ''), d.seal_no = NULLIF(seal_no, ''),
    d.remarks = NULLIF(remarks, ''), d.trailer_plate_no = NULLIF(trailer_plate_no, ''), d.task_id = COALESCE(task_id, d.task_id),
    d.last_return_date = last_return_date, d.tare_wt = v_tare, d.subcon_remarks = NULLIF(subcon_remarks, ''),
    d.updated_by = user_id, d.updated_date = NOW()
  WHERE d.container_d_id = container_d_id;
  SET o_succeed = 1, o_msg_num = 1;
END //

CREATE OR REPLACE PROCEDURE tm_select_container_tracking_popup_container_no_byorder(IN order_no VARCHAR(30))
BEGIN
  SELECT DISTINCT d.container_no FROM tm_order_container_d d
  WHERE d.order_no = order_no AND COALESCE(d.container_no, '') <> '' ORDER BY d.container_no;
END //

-- ---------------------------------------------------------------- paged look-ups (one-based, inclusive)
CREATE OR REPLACE PROCEDURE tm_select_tm_premise_type_ddl(IN premise_code VARCHAR(200), IN startIndex BIGINT, IN endIndex BIGINT)
BEGIN
  SELECT t.premise_code, t.premise_name, t.address1, t.address2, t.address3 FROM (
    SELECT p.*, ROW_NUMBER() OVER (ORDER BY p.premise_code) AS rn FROM tm_premise p
    WHERE p.premise_code LIKE premise_code OR p.premise_name LIKE premise_code) t
  WHERE t.rn BETWEEN startIndex AND endIndex ORDER BY t.rn;
END //

CREATE OR REPLACE PROCEDURE tm_select_tm_vehicle_ddl(IN vehicle VARCHAR(200), IN startIndex BIGINT, IN endIndex BIGINT)
BEGIN
  SELECT t.vehicle_plate_no, t.default_driver1_ic, d1.name AS default_driver1_name, t.default_driver2_ic,
    d2.name AS default_driver2_name FROM (
    SELECT v.*, ROW_NUMBER() OVER (ORDER BY v.vehicle_plate_no) AS rn FROM tm_vehicle v WHERE v.vehicle_plate_no LIKE vehicle) t
  LEFT JOIN tm_driver d1 ON d1.driver_ic_no = t.default_driver1_ic LEFT JOIN tm_driver d2 ON d2.driver_ic_no = t.default_driver2_ic
  WHERE t.rn BETWEEN startIndex AND endIndex ORDER BY t.rn;
END //

CREATE OR REPLACE PROCEDURE tm_select_tm_driver_ddl(IN driver VARCHAR(200), IN startIndex BIGINT, IN endIndex BIGINT)
BEGIN
  SELECT t.driver_ic_no, t.name FROM (
    SELECT d.*, ROW_NUMBER() OVER (ORDER BY d.name, d.driver_ic_no) AS rn FROM tm_driver d
    WHERE d.driver_ic_no LIKE driver OR d.name LIKE driver) t
  WHERE t.rn BETWEEN startIndex AND endIndex ORDER BY t.rn;
END //

CREATE OR REPLACE PROCEDURE tm_select_tm_trailer_by_filter_ddl(IN trailer_plate_no VARCHAR(200), IN startIndex BIGINT, IN endIndex BIGINT)
BEGIN
  SELECT t.trailer_plate_no, t.trailer_size, t.trailer_type FROM (
    SELECT r.*, ROW_NUMBER() OVER (ORDER BY r.trailer_plate_no) AS rn FROM tm_trailer r WHERE r.trailer_plate_no LIKE trailer_plate_no) t
  WHERE t.rn BETWEEN startIndex AND endIndex ORDER BY t.rn;
END //

CREATE OR REPLACE PROCEDURE bl_select_bill_to_ddl(IN owner_code VARCHAR(200), IN startIndex BIGINT, IN endIndex BIGINT)
BEGIN
  SELECT t.owner_code, t.owner_name FROM (
    SELECT w.*, ROW_NUMBER() OVER (ORDER BY w.owner_code) AS rn FROM tm_owner w
    WHERE w.owner_code LIKE owner_code OR w.owner_name LIKE owner_code) t
  WHERE t.rn BETWEEN startIndex AND endIndex ORDER BY t.rn;
END //

CREATE OR REPLACE PROCEDURE bl_select_contract_no_ddl(IN contract_no VARCHAR(200), IN contract_type VARCHAR(10),
  IN division_code VARCHAR(10), IN owner_code VARCHAR(20), IN startIndex BIGINT, IN endIndex BIGINT)
BEGIN
  SELECT t.contract_no, t.currency_code FROM (
    SELECT c.*, ROW_NUMBER() OVER (ORDER BY c.contract_no) AS rn FROM bl_contract c
    WHERE c.contract_no LIKE contract_no AND c.contract_type = COALESCE(contract_type, 'C')
      AND (division_code IS NULL OR c.division_code = division_code) AND (owner_code IS NULL OR c.owner_code = owner_code)) t
  WHERE t.rn BETWEEN startIndex AND endIndex ORDER BY t.rn;
END //

CREATE OR REPLACE PROCEDURE bl_select_bill_no_ddl(IN bill_no VARCHAR(200), IN tm_division_code VARCHAR(10), IN bill_type VARCHAR(10),
  IN owner_code VARCHAR(20), IN order_no VARCHAR(30), IN order_source VARCHAR(10), IN container_d_id VARCHAR(20),
  IN startIndex BIGINT, IN endIndex BIGINT)
BEGIN
  SELECT t.bill_no, t.bill_to, t.bill_date FROM (
    SELECT b.bill_no, b.bill_to, b.bill_date, ROW_NUMBER() OVER (ORDER BY b.bill_no) AS rn FROM bl_bill b
    WHERE b.bill_no LIKE bill_no AND b.bill_type = IF(COALESCE(bill_type, '') IN ('', 'false', 'true'), 'B', bill_type)
      AND (NULLIF(tm_division_code, '') IS NULL OR b.division_code = tm_division_code)
      AND (NULLIF(owner_code, '') IS NULL OR b.owner_code = owner_code)
      AND EXISTS (SELECT 1 FROM bl_bill_o o WHERE o.bill_id = b.bill_id AND o.container_d_id = container_d_id
        AND (NULLIF(order_no, '') IS NULL OR o.order_no = order_no) AND (NULLIF(order_source, '') IS NULL OR o.order_source = order_source))) t
  WHERE t.rn BETWEEN startIndex AND endIndex ORDER BY t.rn;
END //

CREATE OR REPLACE PROCEDURE bl_select_bl_charge_code_filter_ddl(IN division_code VARCHAR(10), IN owner_code VARCHAR(20),
  IN contract_no VARCHAR(30), IN service_type VARCHAR(10), IN charge_all VARCHAR(10), IN charge_code VARCHAR(200),
  IN startIndex BIGINT, IN endIndex BIGINT)
BEGIN
  SELECT t.charge_code, t.description FROM (
    SELECT c.charge_code, c.description, ROW_NUMBER() OVER (ORDER BY c.charge_code) AS rn FROM bl_charge_code c
    WHERE (c.charge_code LIKE charge_code OR c.description LIKE charge_code)
      AND (NULLIF(service_type, '') IS NULL OR c.service_type = service_type)
      AND (LOWER(charge_all) IN ('1', 'true') OR EXISTS (SELECT 1 FROM bl_contract_d cd JOIN bl_contract k ON k.contract_no = cd.contract_no
        WHERE cd.contract_no = contract_no AND cd.charge_code = c.charge_code
          AND (NULLIF(service_type, '') IS NULL OR cd.service_type = service_type)
          AND (NULLIF(division_code, '') IS NULL OR k.division_code = division_code)
          AND (NULLIF(owner_code, '') IS NULL OR k.owner_code = owner_code)))) t
  WHERE t.rn BETWEEN startIndex AND endIndex ORDER BY t.rn;
END //

-- ---------------------------------------------------------------- contract-driven lists (full list when chk_all or no contract/charge)
CREATE OR REPLACE PROCEDURE bl_select_charge_unit_ddl(IN chk_all BOOLEAN, IN division_code VARCHAR(10), IN owner_code VARCHAR(20),
  IN contract_no VARCHAR(30), IN service_type VARCHAR(10), IN charge_code VARCHAR(20))
BEGIN
  SELECT u.charge_unit, u.description FROM bl_charge_unit u
  WHERE COALESCE(chk_all, 0) = 1 OR contract_no IS NULL OR charge_code IS NULL
    OR u.charge_unit IN (SELECT cd.charge_unit FROM bl_contract_d cd JOIN bl_contract k ON k.contract_no = cd.contract_no
      WHERE cd.contract_no = contract_no AND cd.charge_code = charge_code AND (service_type IS NULL OR cd.service_type = service_type)
        AND (division_code IS NULL OR k.division_code = division_code) AND (owner_code IS NULL OR k.owner_code = owner_code))
  ORDER BY u.charge_unit;
END //

CREATE OR REPLACE PROCEDURE bl_select_currency_code_ddl(IN chk_all BOOLEAN, IN division_code VARCHAR(10), IN owner_code VARCHAR(20),
  IN contract_no VARCHAR(30), IN service_type VARCHAR(10), IN charge_code VARCHAR(20), IN charge_unit VARCHAR(10))
BEGIN
  SELECT c.currency_code, c.description FROM bl_currency c
  WHERE COALESCE(chk_all, 0) = 1 OR contract_no IS NULL OR charge_code IS NULL
    OR c.currency_code IN (SELECT cd.currency_code FROM bl_contract_d cd JOIN bl_contract k ON k.contract_no = cd.contract_no
      WHERE cd.contract_no = contract_no AND cd.charge_code = charge_code AND (charge_unit IS NULL OR cd.charge_unit = charge_unit)
        AND (service_type IS NULL OR cd.service_type = service_type)
        AND (division_code IS NULL OR k.division_code = division_code) AND (owner_code IS NULL OR k.owner_code = owner_code))
  ORDER BY c.currency_code;
END //

CREATE OR REPLACE PROCEDURE bl_select_tax_code_ddl(IN chk_all BOOLEAN, IN division_code VARCHAR(10), IN owner_code VARCHAR(20),
  IN contract_no VARCHAR(30), IN service_type VARCHAR(10), IN charge_code VARCHAR(20), IN charge_unit VARCHAR(10), IN currency_code VARCHAR(3))
BEGIN
  SELECT x.tax_code, x.description, x.tax_rate FROM bl_tax_code x
  WHERE COALESCE(chk_all, 0) = 1 OR contract_no IS NULL OR charge_code IS NULL
    OR x.tax_code IN (SELECT cd.tax_code FROM bl_contract_d cd JOIN bl_contract k ON k.contract_no = cd.contract_no
      WHERE cd.contract_no = contract_no AND cd.charge_code = charge_code AND (charge_unit IS NULL OR cd.charge_unit = charge_unit)
        AND (currency_code IS NULL OR cd.currency_code = currency_code) AND (service_type IS NULL OR cd.service_type = service_type)
        AND (division_code IS NULL OR k.division_code = division_code) AND (owner_code IS NULL OR k.owner_code = owner_code))
  ORDER BY x.tax_code;
END //

CREATE OR REPLACE PROCEDURE bl_select_surcharge_code_ddl(IN chk_all BOOLEAN, IN division_code VARCHAR(10), IN owner_code VARCHAR(20),
  IN contract_no VARCHAR(30), IN service_type VARCHAR(10), IN charge_code VARCHAR(20), IN charge_unit VARCHAR(10), IN currency_code VARCHAR(3))
BEGIN
  SELECT x.surcharge_code, x.description, x.surcharge_rate FROM bl_surcharge_code x
  WHERE COALESCE(chk_all, 0) = 1 OR contract_no IS NULL OR charge_code IS NULL
    OR x.surcharge_code IN (SELECT cd.surcharge_code FROM bl_contract_d cd JOIN bl_contract k ON k.contract_no = cd.contract_no
      WHERE cd.contract_no = contract_no AND cd.charge_code = charge_code AND (charge_unit IS NULL OR cd.charge_unit = charge_unit)
        AND (currency_code IS NULL OR cd.currency_code = currency_code) AND (service_type IS NULL OR cd.service_type = service_type)
        AND (division_code IS NULL OR k.division_code = division_code) AND (owner_code IS NULL OR k.owner_code = owner_code))
  ORDER BY x.surcharge_code;
END //

CREATE OR REPLACE PROCEDURE tm_select_tm_activity_ddl()
BEGIN
  SELECT a.activity, a.description FROM tm_activity a ORDER BY a.sort_order, a.activity;
END //

CREATE OR REPLACE PROCEDURE tm_select_timing()
BEGIN
  SELECT t.timing_code, t.description FROM tm_timing t ORDER BY t.sort_order, t.timing_code;
END //

CREATE OR REPLACE PROCEDURE tm_select_tm_port_ddl_container_tracking_p(IN container_d_id VARCHAR(20))
BEGIN
  -- the container's own ports first, then the rest
  SELECT p.port_code, p.port_name FROM tm_port p
  ORDER BY EXISTS (SELECT 1 FROM tm_order_vessel v WHERE v.container_d_id = container_d_id AND v.port_code = p.port_code) DESC, p.port_code;
END //

-- ---------------------------------------------------------------- vessel grid
CREATE OR REPLACE PROCEDURE tm_select_tm_order_vessel_by_container(IN container_d_id VARCHAR(20))
BEGIN
  SELECT v.id, v.container_d_id, v.line_no, v.vessel_name, v.voyage_no, v.eta_date, v.etd_date, v.port_code, v.port_type,
    v.berth_no, v.auth_no, v.reference AS booking_ref, v.remarks, v.updated_by, v.updated_date
  FROM tm_order_vessel v WHERE v.container_d_id = container_d_id ORDER BY v.line_no;
END //

-- id NULL adds a row to the container; otherwise updates that row.
CREATE OR REPLACE PROCEDURE tm_update_tm_order_vessel(IN id INT, IN container_d_id INT, IN vessel_name VARCHAR(100),
  IN voyage_no VARCHAR(30), IN eta_date DATETIME, IN etd_date DATETIME, IN port_code VARCHAR(10), IN port_type VARCHAR(10),
  IN berth_no VARCHAR(20), IN auth_no VARCHAR(30), IN booking_ref VARCHAR(50), IN remarks VARCHAR(500),
  IN user_id VARCHAR(30), IN group_id VARCHAR(30), INOUT o_succeed BOOLEAN, INOUT o_msg_num INT, INOUT o_add_info VARCHAR(3000))
proc: BEGIN
  DECLARE v_cid INT;
  SET o_succeed = 0, o_msg_num = 11, o_add_info = '';
  SET v_cid = IF(id IS NULL, (SELECT d.container_d_id FROM tm_order_container_d d WHERE d.container_d_id = container_d_id),
    (SELECT v.container_d_id FROM tm_order_vessel v WHERE v.id = id));
  IF v_cid IS NULL THEN SET o_msg_num = IF(id IS NULL, 101, 113); LEAVE proc; END IF;
  IF COALESCE(vessel_name, '') = '' OR COALESCE(voyage_no, '') = '' OR COALESCE(port_type, '') = '' THEN
    SET o_msg_num = 117, o_add_info = 'vessel_name voyage_no port_type'; LEAVE proc;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM tm_port p WHERE p.port_code = port_code) THEN
    SET o_msg_num = 118, o_add_info = COALESCE(port_code, ''); LEAVE proc;
  END IF;
  IF eta_date > etd_date THEN SET o_msg_num = 122; LEAVE proc; END IF;
  IF id IS NULL THEN
    INSERT INTO tm_order_vessel (container_d_id, line_no, vessel_name, voyage_no, eta_date, etd_date, port_code, port_type,
      berth_no, auth_no, reference, remarks, created_by, created_date)
    SELECT v_cid, COALESCE(MAX(v.line_no), 0) + 1, vessel_name, voyage_no, eta_date, etd_date, port_code, port_type,
      berth_no, auth_no, booking_ref, remarks, user_id, NOW() FROM tm_order_vessel v WHERE v.container_d_id = v_cid;
  ELSE
    UPDATE tm_order_vessel v SET v.vessel_name = vessel_name, v.voyage_no = voyage_no, v.eta_date = eta_date, v.etd_date = etd_date,
      v.port_code = port_code, v.port_type = port_type, v.berth_no = berth_no, v.auth_no = auth_no, v.reference = booking_ref,
      v.remarks = remarks, v.updated_by = user_id, v.updated_date = NOW()
    WHERE v.id = id;
  END IF;
  SET o_succeed = 1, o_msg_num = 1;
END //

CREATE OR REPLACE PROCEDURE tm_delete_tm_order_vessel(IN id INT, IN container_d_id INT, IN user_id VARCHAR(30), IN group_id VARCHAR(30),
  INOUT o_succeed BOOLEAN, INOUT o_msg_num INT, INOUT o_add_info VARCHAR(3000))
proc: BEGIN
  DECLARE v_cid INT; DECLARE v_line INT;
  SET o_succeed = 0, o_msg_num = 11, o_add_info = '';
  SELECT v.container_d_id, v.line_no INTO v_cid, v_line FROM tm_order_vessel v WHERE v.id = id LIMIT 1;
  IF v_cid IS NULL OR (container_d_id IS NOT NULL AND v_cid <> container_d_id) THEN SET o_msg_num = 113; LEAVE proc; END IF;
  DELETE v FROM tm_order_vessel v WHERE v.id = id;
  UPDATE tm_order_vessel v SET v.line_no = v.line_no - 1 WHERE v.container_d_id = v_cid AND v.line_no > v_line;
  SET o_succeed = 1, o_msg_num = 1;
END //

-- ---------------------------------------------------------------- trip legs
CREATE OR REPLACE PROCEDURE tm_select_tm_container_trip_by_container(IN container_d_id VARCHAR(20))
BEGIN
  SELECT t.container_trip_id AS id, t.container_d_id, t.leg_no, t.fr_premise_code, t.fr_premise_name, t.fr_address1,
    t.fr_address2, t.fr_address3, t.to_premise_code, t.to_premise_name, t.to_address1, t.to_address2, t.to_address3,
    t.pickup_date, t.delivery_date, t.drop_n_go, t.remarks, t.job_status, t.ready_status, t.ready_date, t.start_date,
    t.complete_date, t.vehicle_plate_no, t.driver_ic_no, t.driver2_ic_no, t.trailer_plate_no, t.tt_datetime AS tt_date_customize,
    t.tt_date, t.tt_fr_time, t.tt_to_time, t.tt_gate, t.updated_by, t.updated_date
  FROM tm_order_container_trip t WHERE t.container_d_id = container_d_id ORDER BY t.leg_no;
END //

-- Inline edit of a leg (key id, or container_d_id + leg_no). NULL names/addresses keep (or, for a new premise, take) the premise's.
CREATE OR REPLACE PROCEDURE tm_update_tm_container_trip(IN id INT, IN container_d_id INT, IN leg_no INT,
  IN fr_premise_code VARCHAR(20), IN fr_premise_name VARCHAR(100), IN fr_address1 VARCHAR(100), IN fr_address2 VARCHAR(100),
  IN fr_address3 VARCHAR(100), IN to_premise_code VARCHAR(20), IN to_premise_name VARCHAR(100), IN to_address1 VARCHAR(100),
  IN to_address2 VARCHAR(100), IN to_address3 VARCHAR(100), IN pickup_date DATETIME, IN delivery_date DATETIME,
  IN drop_n_go BOOLEAN, IN remarks VARCHAR(500), IN ready_status VARCHAR(10), IN vehicle_plate_no VARCHAR(20),
  IN driver_ic_no VARCHAR(20), IN driver2_ic_no VARCHAR(20), IN trailer_plate_no VARCHAR(20), IN tt_date_customize DATETIME,
  IN tt_gate VARCHAR(20), IN user_id VARCHAR(30), IN group_id VARCHAR(30),
  INOUT o_succeed BOOLEAN, INOUT o_msg_num INT, INOUT o_add_info VARCHAR(3000))
proc: BEGIN
  DECLARE v_id, v_cid, v_leg INT; DECLARE v_status, v_ready CHAR(1); DECLARE v_fr, v_to, v_bad VARCHAR(20);
  DECLARE v_frn, v_ton VARCHAR(20);
  DECLARE v_rs CHAR(1) DEFAULT CASE WHEN ready_status IN ('1', 'true') THEN '1' WHEN ready_status IN ('0', 'false') THEN '0' END;
  DECLARE CONTINUE HANDLER FOR NOT FOUND BEGIN END;
  SET o_succeed = 0, o_msg_num = 11, o_add_info = '';
  SELECT t.container_trip_id, t.container_d_id, t.leg_no, t.job_status, t.ready_status, t.fr_premise_code, t.to_premise_code
    INTO v_id, v_cid, v_leg, v_status, v_ready, v_fr, v_to
  FROM tm_order_container_trip t
  WHERE IF(id IS NULL, t.container_d_id = container_d_id AND t.leg_no = leg_no, t.container_trip_id = id) LIMIT 1;
  IF v_id IS NULL THEN SET o_msg_num = 102; LEAVE proc; END IF;
  IF v_status = 'C' THEN SET o_msg_num = 119; LEAVE proc; END IF;
  SET v_frn = COALESCE(NULLIF(fr_premise_code, ''), v_fr), v_ton = COALESCE(NULLIF(to_premise_code, ''), v_to);
  IF NOT (v_frn <=> v_fr) AND v_leg > 1 AND NOT EXISTS (SELECT 1 FROM tm_order_container_trip p
      WHERE p.container_d_id = v_cid AND p.leg_no = v_leg - 1 AND p.drop_n_go = 1) THEN
    SET o_msg_num = 123; LEAVE proc;
  END IF;
  SET v_bad = CASE
    WHEN v_frn IS NOT NULL AND NOT EXISTS (SELECT 1 FROM tm_premise p WHERE p.premise_code = v_frn) THEN v_frn
    WHEN v_ton IS NOT NULL AND NOT EXISTS (SELECT 1 FROM tm_premise p WHERE p.premise_code = v_ton) THEN v_ton
    WHEN NULLIF(vehicle_plate_no, '') IS NOT NULL AND NOT EXISTS (SELECT 1 FROM tm_vehicle v WHERE v.vehicle_plate_no = vehicle_plate_no) THEN vehicle_plate_no
    WHEN NULLIF(driver_ic_no, '') IS NOT NULL AND NOT EXISTS (SELECT 1 FROM tm_driver d WHERE d.driver_ic_no = driver_ic_no) THEN driver_ic_no
    WHEN NULLIF(driver2_ic_no, '') IS NOT NULL AND NOT EXISTS (SELECT 1 FROM tm_driver d WHERE d.driver_ic_no = driver2_ic_no) THEN driver2_ic_no
    WHEN NULLIF(trailer_plate_no, '') IS NOT NULL AND NOT EXISTS (SELECT 1 FROM tm_trailer r WHERE r.trailer_plate_no = trailer_plate_no) THEN trailer_plate_no
  END;
  IF v_bad IS NOT NULL THEN SET o_msg_num = 118, o_add_info = v_bad; LEAVE proc; END IF;
  IF pickup_date > delivery_date THEN SET o_msg_num = 122; LEAVE proc; END IF;
  UPDATE tm_order_container_trip t LEFT JOIN tm_premise f ON f.premise_code = v_frn LEFT JOIN tm_premise g ON g.premise_code = v_ton
  SET t.fr_premise_name = COALESCE(fr_premise_name, IF(v_frn <=> v_fr, t.fr_premise_name, f.premise_name)),
    t.fr_address1 = COALESCE(fr_address1, IF(v_frn <=> v_fr, t.fr_address1, f.address1)),
    t.fr_address2 = COALESCE(fr_address2, IF(v_frn <=> v_fr, t.fr_address2, f.address2)),
    t.fr_address3 = COALESCE(fr_address3, IF(v_frn <=> v_fr, t.fr_address3, f.address3)),
    t.to_premise_name = COALESCE(to_premise_name, IF(v_ton <=> v_to, t.to_premise_name, g.premise_name)),
    t.to_address1 = COALESCE(to_address1, IF(v_ton <=> v_to, t.to_address1, g.address1)),
    t.to_address2 = COALESCE(to_address2, IF(v_ton <=> v_to, t.to_address2, g.address2)),
    t.to_address3 = COALESCE(to_address3, IF(v_ton <=> v_to, t.to_address3, g.address3)),
    t.fr_premise_code = v_frn, t.to_premise_code = v_ton, t.pickup_date = pickup_date, t.delivery_date = delivery_date,
    t.drop_n_go = COALESCE(drop_n_go, t.drop_n_go), t.remarks = NULLIF(remarks, ''),
    t.ready_date = CASE WHEN v_rs = '1' AND v_ready = '0' THEN NOW()
      WHEN v_rs = '0' AND v_status IN ('N', 'A') THEN NULL ELSE t.ready_date END,
    t.job_status = IF(v_rs = '1' AND v_status = 'N', 'A', t.job_status),
    t.ready_status = IF(v_rs IS NOT NULL AND v_status IN ('N', 'A'), v_rs, t.ready_status),
    t.vehicle_plate_no = NULLIF(vehicle_plate_no, ''), t.driver_ic_no = NULLIF(driver_ic_no, ''),
    t.driver2_ic_no = NULLIF(driver2_ic_no, ''), t.trailer_plate_no = NULLIF(trailer_plate_no, ''),
    t.tt_datetime = tt_date_customize, t.tt_gate = NULLIF(tt_gate, ''), t.updated_by = user_id, t.updated_date = NOW()
  WHERE t.container_trip_id = v_id;
  SET o_succeed = 1, o_msg_num = 1;
END //

-- setready: ready now, N -> A; start/startnow: N/A -> W at planned pickup/now; complete/completenow: W -> C at planned delivery/now.
CREATE OR REPLACE PROCEDURE tm_update_job_status_tm_container_trip(IN trip_id INT, IN command VARCHAR(20), IN user_id VARCHAR(30),
  IN group_id VARCHAR(30), OUT o_succeed BOOLEAN, OUT o_msg_num INT, OUT o_add_info VARCHAR(500))
proc: BEGIN
  DECLARE v_cid, v_leg INT; DECLARE v_status CHAR(1); DECLARE v_ready DATETIME;
  DECLARE CONTINUE HANDLER FOR NOT FOUND BEGIN END;
  SET o_succeed = 0, o_msg_num = 11, o_add_info = '';
  SELECT t.container_d_id, t.leg_no, t.job_status, t.ready_date INTO v_cid, v_leg, v_status, v_ready
  FROM tm_order_container_trip t WHERE t.container_trip_id = trip_id;
  IF v_cid IS NULL THEN SET o_msg_num = 102; LEAVE proc; END IF;
  IF command NOT IN ('setready', 'start', 'startnow', 'complete', 'completenow') OR command IS NULL THEN
    SET o_msg_num = 106, o_add_info = COALESCE(command, ''); LEAVE proc;
  END IF;
  IF (command = 'setready' AND (v_status NOT IN ('N', 'A') OR v_ready IS NOT NULL))
    OR (command IN ('start', 'startnow') AND v_status NOT IN ('N', 'A'))
    OR (command IN ('complete', 'completenow') AND v_status <> 'W') THEN
    SET o_msg_num = 104, o_add_info = v_status; LEAVE proc;
  END IF;
  IF command IN ('start', 'startnow') AND v_leg > 1 AND NOT EXISTS (SELECT 1 FROM tm_order_container_trip p
      WHERE p.container_d_id = v_cid AND p.leg_no = v_leg - 1 AND (p.job_status = 'C' OR p.drop_n_go = 1)) THEN
    SET o_msg_num = 105; LEAVE proc;
  END IF;
  UPDATE tm_order_container_trip t SET
    t.ready_status = '1', t.ready_date = COALESCE(t.ready_date, NOW()),
    t.job_status = CASE WHEN command = 'setready' THEN 'A' WHEN command LIKE 'start%' THEN 'W' ELSE 'C' END,
    t.start_date = CASE command WHEN 'start' THEN COALESCE(t.pickup_date, NOW()) WHEN 'startnow' THEN NOW() ELSE t.start_date END,
    t.complete_date = CASE command WHEN 'complete' THEN COALESCE(t.delivery_date, NOW()) WHEN 'completenow' THEN NOW() ELSE t.complete_date END,
    t.updated_by = user_id, t.updated_date = NOW()
  WHERE t.container_trip_id = trip_id;
  SET o_succeed = 1, o_msg_num = 1;
END //

-- One step back: C -> W (next leg not started) or W -> A; only for a group with allow_rollback.
CREATE OR REPLACE PROCEDURE tm_rollback_job_status_tm_container_trip(IN container_trip_id INT, IN user_id VARCHAR(30),
  IN group_id VARCHAR(30), OUT o_succeed BOOLEAN, OUT o_msg_num INT, OUT o_add_info VARCHAR(500))
proc: BEGIN
  DECLARE v_cid, v_leg INT; DECLARE v_status CHAR(1);
  DECLARE CONTINUE HANDLER FOR NOT FOUND BEGIN END;
  SET o_succeed = 0, o_msg_num = 11, o_add_info = '';
  SELECT t.container_d_id, t.leg_no, t.job_status INTO v_cid, v_leg, v_status
  FROM tm_order_container_trip t WHERE t.container_trip_id = container_trip_id;
  IF v_cid IS NULL THEN SET o_msg_num = 102; LEAVE proc; END IF;
  IF NOT EXISTS (SELECT 1 FROM tm_group_auth g WHERE g.group_id = COALESCE(NULLIF(group_id, ''),
      (SELECT u.group_id FROM sys_user u WHERE u.user_id = user_id)) AND g.allow_rollback = 1) THEN
    SET o_msg_num = 107; LEAVE proc;
  END IF;
  IF v_status NOT IN ('W', 'C') THEN SET o_msg_num = 104, o_add_info = v_status; LEAVE proc; END IF;
  IF v_status = 'C' AND EXISTS (SELECT 1 FROM tm_order_container_trip n
      WHERE n.container_d_id = v_cid AND n.leg_no = v_leg + 1 AND n.job_status IN ('W', 'C')) THEN
    SET o_msg_num = 120; LEAVE proc;
  END IF;
  UPDATE tm_order_container_trip t SET t.job_status = IF(v_status = 'C', 'W', 'A'),
    t.complete_date = IF(v_status = 'C', NULL, t.complete_date), t.start_date = IF(v_status = 'W', NULL, t.start_date),
    t.updated_by = user_id, t.updated_date = NOW()
  WHERE t.container_trip_id = container_trip_id;
  SET o_succeed = 1, o_msg_num = 1;
END //

-- Sends the leg to premise_code and re-points the next leg's origin. The caller always commits: nothing is written on refusal.
CREATE OR REPLACE PROCEDURE tm_divert_tm_container_trip(IN container_trip_id INT, IN premise_code VARCHAR(20), IN user_id VARCHAR(30),
  IN group_id VARCHAR(30), OUT o_succeed BOOLEAN, OUT o_msg_num INT, OUT o_add_info VARCHAR(500))
proc: BEGIN
  DECLARE v_cid, v_leg INT; DECLARE v_status CHAR(1); DECLARE v_to VARCHAR(20);
  DECLARE CONTINUE HANDLER FOR NOT FOUND BEGIN END;
  SET o_succeed = 0, o_msg_num = 11, o_add_info = '';
  SELECT t.container_d_id, t.leg_no, t.job_status, t.to_premise_code INTO v_cid, v_leg, v_status, v_to
  FROM tm_order_container_trip t WHERE t.container_trip_id = container_trip_id;
  IF v_cid IS NULL THEN SET o_msg_num = 102; LEAVE proc; END IF;
  IF NOT EXISTS (SELECT 1 FROM tm_premise p WHERE p.premise_code = premise_code) THEN
    SET o_msg_num = 103, o_add_info = COALESCE(premise_code, ''); LEAVE proc;
  END IF;
  IF v_status = 'C' THEN SET o_msg_num = 104, o_add_info = v_status; LEAVE proc; END IF;
  IF v_to = premise_code THEN SET o_msg_num = 124, o_add_info = premise_code; LEAVE proc; END IF;
  IF EXISTS (SELECT 1 FROM tm_order_container_trip n WHERE n.container_d_id = v_cid AND n.leg_no = v_leg + 1 AND n.job_status IN ('W', 'C')) THEN
    SET o_msg_num = 120; LEAVE proc;
  END IF;
  UPDATE tm_order_container_trip t JOIN tm_premise p ON p.premise_code = premise_code
  SET t.to_premise_code = p.premise_code, t.to_premise_name = p.premise_name, t.to_address1 = p.address1,
    t.to_address2 = p.address2, t.to_address3 = p.address3, t.updated_by = user_id, t.updated_date = NOW()
  WHERE t.container_trip_id = container_trip_id;
  UPDATE tm_order_container_trip t JOIN tm_premise p ON p.premise_code = premise_code
  SET t.fr_premise_code = p.premise_code, t.fr_premise_name = p.premise_name, t.fr_address1 = p.address1,
    t.fr_address2 = p.address2, t.fr_address3 = p.address3, t.updated_by = user_id, t.updated_date = NOW()
  WHERE t.container_d_id = v_cid AND t.leg_no = v_leg + 1;
  SET o_succeed = 1, o_msg_num = 1;
END //

-- Double handling: the leg now ends at premise_code and a new leg premise_code -> old destination follows it.
CREATE OR REPLACE PROCEDURE tm_shift_tm_container_trip(IN container_trip_id INT, IN premise_code VARCHAR(20), IN user_id VARCHAR(30),
  IN group_id VARCHAR(30), OUT o_succeed BOOLEAN, OUT o_msg_num INT, OUT o_add_info VARCHAR(500))
proc: BEGIN
  DECLARE v_cid, v_leg INT; DECLARE v_status CHAR(1); DECLARE v_to VARCHAR(20);
  DECLARE CONTINUE HANDLER FOR NOT FOUND BEGIN END;
  SET o_succeed = 0, o_msg_num = 11, o_add_info = '';
  SELECT t.container_d_id, t.leg_no, t.job_status, t.to_premise_code INTO v_cid, v_leg, v_status, v_to
  FROM tm_order_container_trip t WHERE t.container_trip_id = container_trip_id;
  IF v_cid IS NULL THEN SET o_msg_num = 102; LEAVE proc; END IF;
  IF NOT EXISTS (SELECT 1 FROM tm_premise p WHERE p.premise_code = premise_code) THEN
    SET o_msg_num = 103, o_add_info = COALESCE(premise_code, ''); LEAVE proc;
  END IF;
  IF v_status = 'C' THEN SET o_msg_num = 104, o_add_info = v_status; LEAVE proc; END IF;
  IF v_to = premise_code THEN SET o_msg_num = 124, o_add_info = premise_code; LEAVE proc; END IF;
  UPDATE tm_order_container_trip t SET t.leg_no = t.leg_no + 1 WHERE t.container_d_id = v_cid AND t.leg_no > v_leg ORDER BY t.leg_no DESC;
  INSERT INTO tm_order_container_trip (container_d_id, leg_no, fr_premise_code, fr_premise_name, fr_address1, fr_address2,
    fr_address3, to_premise_code, to_premise_name, to_address1, to_address2, to_address3, delivery_date, drop_n_go,
    job_status, ready_status, remarks, created_by, created_date)
  SELECT v_cid, v_leg + 1, p.premise_code, p.premise_name, p.address1, p.address2, p.address3, t.to_premise_code,
    t.to_premise_name, t.to_address1, t.to_address2, t.to_address3, t.delivery_date, t.drop_n_go, 'N', '0', 'Shifted', user_id, NOW()
  FROM tm_order_container_trip t JOIN tm_premise p ON p.premise_code = premise_code WHERE t.container_trip_id = container_trip_id;
  UPDATE tm_order_container_trip t JOIN tm_premise p ON p.premise_code = premise_code
  SET t.to_premise_code = p.premise_code, t.to_premise_name = p.premise_name, t.to_address1 = p.address1,
    t.to_address2 = p.address2, t.to_address3 = p.address3, t.updated_by = user_id, t.updated_date = NOW()
  WHERE t.container_trip_id = container_trip_id;
  SET o_succeed = 1, o_msg_num = 1;
END //

-- Rejected at the destination of a started leg: a return leg destination -> premise_code is added after it.
CREATE OR REPLACE PROCEDURE tm_reject_tm_container_trip(IN container_trip_id INT, IN premise_code VARCHAR(20), IN user_id VARCHAR(30),
  IN group_id VARCHAR(30), OUT o_succeed BOOLEAN, OUT o_msg_num INT, OUT o_add_info VARCHAR(500))
proc: BEGIN
  DECLARE v_cid, v_leg INT; DECLARE v_status CHAR(1);
  DECLARE CONTINUE HANDLER FOR NOT FOUND BEGIN END;
  SET o_succeed = 0, o_msg_num = 11, o_add_info = '';
  SELECT t.container_d_id, t.leg_no, t.job_status INTO v_cid, v_leg, v_status
  FROM tm_order_container_trip t WHERE t.container_trip_id = container_trip_id;
  IF v_cid IS NULL THEN SET o_msg_num = 102; LEAVE proc; END IF;
  IF NOT EXISTS (SELECT 1 FROM tm_premise p WHERE p.premise_code = premise_code) THEN
    SET o_msg_num = 103, o_add_info = COALESCE(premise_code, ''); LEAVE proc;
  END IF;
  IF v_status NOT IN ('W', 'C') THEN SET o_msg_num = 104, o_add_info = v_status; LEAVE proc; END IF;
  UPDATE tm_order_container_trip t SET t.leg_no = t.leg_no + 1 WHERE t.container_d_id = v_cid AND t.leg_no > v_leg ORDER BY t.leg_no DESC;
  INSERT INTO tm_order_container_trip (container_d_id, leg_no, fr_premise_code, fr_premise_name, fr_address1, fr_address2,
    fr_address3, to_premise_code, to_premise_name, to_address1, to_address2, to_address3, job_status, ready_status, remarks,
    created_by, created_date)
  SELECT v_cid, v_leg + 1, t.to_premise_code, t.to_premise_name, t.to_address1, t.to_address2, t.to_address3, p.premise_code,
    p.premise_name, p.address1, p.address2, p.address3, 'N', '0', 'Rejected - return', user_id, NOW()
  FROM tm_order_container_trip t JOIN tm_premise p ON p.premise_code = premise_code WHERE t.container_trip_id = container_trip_id;
  SET o_succeed = 1, o_msg_num = 1;
END //

-- Deletes a leg not yet started; the next leg starts where the deleted one did; later legs are renumbered.
CREATE OR REPLACE PROCEDURE tm_delete_container_trip(IN io_container_trip_id INT, IN i_user_id VARCHAR(30), IN i_group_id VARCHAR(30),
  OUT o_succeed BOOLEAN, OUT o_msg_num INT, OUT o_add_info VARCHAR(500))
proc: BEGIN
  DECLARE v_cid, v_leg INT; DECLARE v_status CHAR(1);
  DECLARE CONTINUE HANDLER FOR NOT FOUND BEGIN END;
  SET o_succeed = 0, o_msg_num = 11, o_add_info = '';
  SELECT t.container_d_id, t.leg_no, t.job_status INTO v_cid, v_leg, v_status
  FROM tm_order_container_trip t WHERE t.container_trip_id = io_container_trip_id;
  IF v_cid IS NULL THEN SET o_msg_num = 102; LEAVE proc; END IF;
  IF v_status NOT IN ('N', 'A') THEN SET o_msg_num = 104, o_add_info = v_status; LEAVE proc; END IF;
  IF EXISTS (SELECT 1 FROM tm_order_container_trip n WHERE n.container_d_id = v_cid AND n.leg_no = v_leg + 1 AND n.job_status IN ('W', 'C')) THEN
    SET o_msg_num = 120; LEAVE proc;
  END IF;
  UPDATE tm_order_container_trip n JOIN tm_order_container_trip d ON d.container_trip_id = io_container_trip_id
  SET n.fr_premise_code = d.fr_premise_code, n.fr_premise_name = d.fr_premise_name, n.fr_address1 = d.fr_address1,
    n.fr_address2 = d.fr_address2, n.fr_address3 = d.fr_address3, n.updated_by = i_user_id, n.updated_date = NOW()
  WHERE n.container_d_id = v_cid AND n.leg_no = v_leg + 1;
  DELETE t FROM tm_order_container_trip t WHERE t.container_trip_id = io_container_trip_id;
  UPDATE tm_order_container_trip t SET t.leg_no = t.leg_no - 1 WHERE t.container_d_id = v_cid AND t.leg_no > v_leg ORDER BY t.leg_no;
  SET o_succeed = 1, o_msg_num = 1;
END //

-- tt_date: 'dd/MM/yyyy HH:mm[-dd/MM/yyyy HH:mm]'; the slot start is its first half. The caller always commits.
CREATE OR REPLACE PROCEDURE tm_add_ttdatetime_tm_container_trip(IN container_trip_id INT, IN tt_date VARCHAR(100),
  IN tt_fr_time VARCHAR(20), IN tt_to_time VARCHAR(20), IN user_id VARCHAR(30), IN group_id VARCHAR(30),
  OUT o_succeed BOOLEAN, OUT o_msg_num INT, OUT o_add_info VARCHAR(500))
proc: BEGIN
  DECLARE v_status CHAR(1); DECLARE v_dt DATETIME; DECLARE v_txt VARCHAR(100) DEFAULT TRIM(SUBSTRING_INDEX(COALESCE(tt_date, ''), '-', 1));
  SET o_succeed = 0, o_msg_num = 11, o_add_info = '';
  SET v_status = (SELECT t.job_status FROM tm_order_container_trip t WHERE t.container_trip_id = container_trip_id);
  IF v_status IS NULL THEN SET o_msg_num = 102; LEAVE proc; END IF;
  IF v_txt REGEXP '^(0?[1-9]|[12][0-9]|3[01])/(0?[1-9]|1[0-2])/[0-9]{4} ([01]?[0-9]|2[0-3]):[0-5][0-9]$' THEN
    SET v_txt = STR_TO_DATE(v_txt, '%d/%m/%Y %H:%i');
    IF LEFT(v_txt, 10) <= LAST_DAY(CONCAT(LEFT(v_txt, 7), '-01')) THEN SET v_dt = v_txt; END IF;
  END IF;
  IF v_dt IS NULL THEN SET o_msg_num = 108, o_add_info = 'dd/MM/yyyy HH:mm'; LEAVE proc; END IF;
  IF v_status = 'C' THEN SET o_msg_num = 119; LEAVE proc; END IF;
  UPDATE tm_order_container_trip t SET t.tt_datetime = v_dt, t.tt_date = tt_date, t.tt_fr_time = tt_fr_time,
    t.tt_to_time = tt_to_time, t.updated_by = user_id, t.updated_date = NOW()
  WHERE t.container_trip_id = container_trip_id;
  SET o_succeed = 1, o_msg_num = 1;
END //

-- ---------------------------------------------------------------- activities (status P pending, W in progress, C completed)
CREATE OR REPLACE PROCEDURE tm_select_tm_container_d_activity(IN container_d_id VARCHAR(20))
BEGIN
  SELECT c.container_d_id, c.activity, a.description, c.status,
    CASE c.status WHEN 'P' THEN 'Pending' WHEN 'W' THEN 'In Progress' WHEN 'C' THEN 'Completed' ELSE c.status END AS status_desc,
    c.start_date, c.end_date, c.remarks, c.created_by, c.created_date, c.updated_by, c.updated_date
  FROM tm_container_d_activity c LEFT JOIN tm_activity a ON a.activity = c.activity
  WHERE c.container_d_id = container_d_id ORDER BY COALESCE(a.sort_order, 0), c.activity;
END //

-- Insert and update: a new activity starts pending; one the container already has gets its dates and remarks.
CREATE OR REPLACE PROCEDURE tm_save_tm_container_d_activity(IN container_d_id INT, IN activity VARCHAR(20), IN start_date DATETIME,
  IN end_date DATETIME, IN remarks VARCHAR(500), IN user_id VARCHAR(30), IN group_id VARCHAR(30),
  INOUT o_succeed BOOLEAN, INOUT o_msg_num INT, INOUT o_add_info VARCHAR(3000))
proc: BEGIN
  SET o_succeed = 0, o_msg_num = 11, o_add_info = '';
  IF NOT EXISTS (SELECT 1 FROM tm_order_container_d d WHERE d.container_d_id = container_d_id) THEN
    SET o_msg_num = 101; LEAVE proc;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM tm_activity a WHERE a.activity = activity) THEN
    SET o_msg_num = 110, o_add_info = COALESCE(activity, ''); LEAVE proc;
  END IF;
  IF start_date > end_date THEN SET o_msg_num = 122; LEAVE proc; END IF;
  IF EXISTS (SELECT 1 FROM tm_container_d_activity c WHERE c.container_d_id = container_d_id AND c.activity = activity) THEN
    UPDATE tm_container_d_activity c SET c.start_date = start_date, c.end_date = end_date, c.remarks = NULLIF(remarks, ''),
      c.updated_by = user_id, c.updated_date = NOW()
    WHERE c.container_d_id = container_d_id AND c.activity = activity;
  ELSE
    INSERT INTO tm_container_d_activity (container_d_id, activity, status, start_date, end_date, remarks, created_by, created_date)
    VALUES (container_d_id, activity, 'P', start_date, end_date, NULLIF(remarks, ''), user_id, NOW());
  END IF;
  SET o_succeed = 1, o_msg_num = 1;
END //

CREATE OR REPLACE PROCEDURE tm_delete_tm_container_d_activity(IN container_d_id INT, IN activity VARCHAR(20), IN user_id VARCHAR(30),
  IN group_id VARCHAR(30), INOUT o_succeed BOOLEAN, INOUT o_msg_num INT, INOUT o_add_info VARCHAR(3000))
proc: BEGIN
  DECLARE v_status CHAR(1);
  SET o_succeed = 0, o_msg_num = 90, o_add_info = '';
  SET v_status = (SELECT c.status FROM tm_container_d_activity c WHERE c.container_d_id = container_d_id AND c.activity = activity);
  IF v_status IS NULL THEN SET o_msg_num = 109, o_add_info = COALESCE(activity, ''); LEAVE proc; END IF;
  IF v_status <> 'P' THEN SET o_msg_num = 111, o_add_info = v_status; LEAVE proc; END IF;
  DELETE c FROM tm_container_d_activity c WHERE c.container_d_id = container_d_id AND c.activity = activity;
  SET o_succeed = 1, o_msg_num = 1;
END //

CREATE OR REPLACE PROCEDURE tm_update_tm_container_d_activity_status(IN container_d_id VARCHAR(20), IN activity VARCHAR(20),
  IN command VARCHAR(20), IN user_id VARCHAR(30), IN group_id VARCHAR(30),
  OUT o_succeed BOOLEAN, OUT o_msg_num INT, OUT o_add_info VARCHAR(500))
proc: BEGIN
  DECLARE v_status CHAR(1);
  SET o_succeed = 0, o_msg_num = 11, o_add_info = '';
  SET v_status = (SELECT c.status FROM tm_container_d_activity c WHERE c.container_d_id = container_d_id AND c.activity = activity);
  IF v_status IS NULL THEN SET o_msg_num = 109, o_add_info = COALESCE(activity, ''); LEAVE proc; END IF;
  IF command IS NULL OR command NOT IN ('start', 'complete') THEN SET o_msg_num = 106, o_add_info = COALESCE(command, ''); LEAVE proc; END IF;
  IF (command = 'start' AND v_status <> 'P') OR (command = 'complete' AND v_status <> 'W') THEN
    SET o_msg_num = 112, o_add_info = v_status; LEAVE proc;
  END IF;
  UPDATE tm_container_d_activity c SET c.status = IF(command = 'start', 'W', 'C'),
    c.start_date = IF(command = 'start', NOW(), c.start_date), c.end_date = IF(command = 'complete', NOW(), c.end_date),
    c.updated_by = user_id, c.updated_date = NOW()
  WHERE c.container_d_id = container_d_id AND c.activity = activity;
  SET o_succeed = 1, o_msg_num = 1;
END //

-- ---------------------------------------------------------------- billing header
-- prev_next: F first, L last, P previous / N next from i_bill_no (or the current bill when there is none), O i_bill_no itself.
CREATE OR REPLACE PROCEDURE bl_select_bl_bill_bill_cntr(IN i_bill_no VARCHAR(30), IN division_code VARCHAR(10), IN bill_to VARCHAR(20),
  IN container_d_id VARCHAR(20), IN bill_type VARCHAR(10), IN prev_next VARCHAR(10))
BEGIN
  DECLARE v_type VARCHAR(10) DEFAULT IF(bill_type IS NULL OR bill_type IN ('', 'false', 'true'), 'B', bill_type);
  DECLARE v_no VARCHAR(30); DECLARE v_cur VARCHAR(30);
  DECLARE v_prev, v_next, v_first, v_last TINYINT(1) DEFAULT 0;
  DROP TEMPORARY TABLE IF EXISTS tmp_bill_nav;
  CREATE TEMPORARY TABLE tmp_bill_nav (bill_no VARCHAR(30) PRIMARY KEY) AS
    SELECT DISTINCT b.bill_no FROM bl_bill b JOIN bl_bill_o o ON o.bill_id = b.bill_id
    WHERE o.container_d_id = container_d_id AND b.bill_type = v_type;
  SET v_cur = (SELECT n.bill_no FROM tmp_bill_nav n WHERE n.bill_no = i_bill_no);
  SET v_no = CASE prev_next
    WHEN 'F' THEN (SELECT MIN(n.bill_no) FROM tmp_bill_nav n)
    WHEN 'P' THEN COALESCE((SELECT MAX(n.bill_no) FROM tmp_bill_nav n WHERE n.bill_no < i_bill_no), v_cur,
      (SELECT MAX(n.bill_no) FROM tmp_bill_nav n))
    WHEN 'N' THEN COALESCE((SELECT MIN(n.bill_no) FROM tmp_bill_nav n WHERE n.bill_no > i_bill_no), v_cur,
      (SELECT MIN(n.bill_no) FROM tmp_bill_nav n))
    WHEN 'O' THEN v_cur
    ELSE (SELECT MAX(n.bill_no) FROM tmp_bill_nav n) END;
  SET v_prev = EXISTS (SELECT 1 FROM tmp_bill_nav n WHERE n.bill_no < v_no);
  SET v_next = EXISTS (SELECT 1 FROM tmp_bill_nav n WHERE n.bill_no > v_no);
  SET v_first = v_prev, v_last = v_next;
  DROP TEMPORARY TABLE tmp_bill_nav;
  SELECT b.bill_no, b.bill_to, b.bill_date, REPLACE(b.reference, '|', '') AS reference, REPLACE(b.add_ref, '|', '') AS add_ref,
    b.invoice_no, b.contract_no, REPLACE(b.remarks, '|', '') AS remarks, REPLACE(b.remarks2, '|', '') AS remarks2,
    b.currency_code, b.ready_to_invoice, b.net_amount, b.tax_amount, b.tot_amount, b.created_by, b.created_date,
    b.updated_by, b.updated_date, v_prev AS prev_status, v_next AS next_status, v_first AS first_status, v_last AS last_status,
    i.generated_by, i.generated_date, i.last_printed_by, i.last_printed_date,
    (SELECT o.order_no FROM bl_bill_o o WHERE o.bill_id = b.bill_id AND o.container_d_id = container_d_id LIMIT 1) AS order_no,
    b.division_code, b.owner_code
  FROM bl_bill b LEFT JOIN bl_invoice i ON i.invoice_no = b.invoice_no
  WHERE b.bill_no = v_no;
END //

-- rate: units of fr_currency_code (the bill's) for one unit of to_currency_code (the line's); NULL when unknown.
CREATE OR REPLACE PROCEDURE bl_get_exchange_rate(IN invoice_date DATETIME, IN fr_currency_code VARCHAR(3), IN to_currency_code VARCHAR(3),
  OUT rate DECIMAL(18,6))
BEGIN
  SET rate = bl_fn_exchange_rate(invoice_date, fr_currency_code, to_currency_code);
END //

-- One row: the contract lines' lists (charge 'code;desc', unit 'unit;desc', currency, tax, surcharge codes, comma-separated),
-- the first line's rate and rate type, and the exchange rate from its currency to the bill's (ori_currency_code).
CREATE OR REPLACE PROCEDURE bl_select_bl_contract_d_refill_cbo(IN chk_all VARCHAR(10), IN division_code VARCHAR(10),
  IN owner_code VARCHAR(20), IN contract_no VARCHAR(30), IN service_type VARCHAR(10), IN charge_code VARCHAR(20),
  IN charge_unit VARCHAR(10), IN currency_code VARCHAR(3), IN ori_currency_code VARCHAR(3), IN bill_date DATETIME,
  IN start_index INT, IN end_index INT)
BEGIN
  DECLARE v_all BOOLEAN DEFAULT LOWER(COALESCE(chk_all, '')) IN ('1', 'true');
  DECLARE v_from INT DEFAULT COALESCE(start_index, 1);
  DECLARE v_to INT DEFAULT COALESCE(end_index, 10);
  DECLARE v_svc VARCHAR(10); DECLARE v_cur VARCHAR(3); DECLARE v_rate DECIMAL(18,4); DECLARE v_rtype CHAR(1);
  DECLARE l_code, l_unit, l_cur, l_tax, l_sur TEXT;
  DECLARE CONTINUE HANDLER FOR NOT FOUND BEGIN END;
  DROP TEMPORARY TABLE IF EXISTS tmp_cd;
  CREATE TEMPORARY TABLE tmp_cd AS SELECT t.* FROM (
    SELECT cd.*, ROW_NUMBER() OVER (ORDER BY cd.contract_d_id) AS rn FROM bl_contract_d cd JOIN bl_contract k ON k.contract_no = cd.contract_no
    WHERE cd.contract_no = contract_no AND (division_code IS NULL OR k.division_code = division_code)
      AND (owner_code IS NULL OR k.owner_code = owner_code) AND (service_type IS NULL OR cd.service_type = service_type)
      AND (charge_code IS NULL OR cd.charge_code = charge_code) AND (charge_unit IS NULL OR cd.charge_unit = charge_unit)
      AND (currency_code IS NULL OR cd.currency_code = currency_code)) t
  WHERE t.rn BETWEEN v_from AND v_to;
  SELECT x.service_type, x.currency_code, x.rate, x.rate_type INTO v_svc, v_cur, v_rate, v_rtype FROM tmp_cd x ORDER BY x.rn LIMIT 1;
  SET v_svc = COALESCE(v_svc, service_type, 'JO'), v_cur = COALESCE(currency_code, v_cur);
  IF v_all THEN
    SET l_code = (SELECT GROUP_CONCAT(CONCAT(c.charge_code, ';', REPLACE(REPLACE(COALESCE(c.description, ''), ',', ' '), ';', ' ')) ORDER BY c.charge_code)
      FROM bl_charge_code c WHERE c.service_type = v_svc);
    SET l_unit = (SELECT GROUP_CONCAT(CONCAT(u.charge_unit, ';', REPLACE(REPLACE(COALESCE(u.description, ''), ',', ' '), ';', ' ')) ORDER BY u.charge_unit) FROM bl_charge_unit u);
    SET l_cur = (SELECT GROUP_CONCAT(c.currency_code ORDER BY c.currency_code) FROM bl_currency c);
    SET l_tax = (SELECT GROUP_CONCAT(x.tax_code ORDER BY x.tax_code) FROM bl_tax_code x);
    SET l_sur = (SELECT GROUP_CONCAT(x.surcharge_code ORDER BY x.surcharge_code) FROM bl_surcharge_code x);
  ELSE
    SET l_code = (SELECT GROUP_CONCAT(DISTINCT CONCAT(x.charge_code, ';', REPLACE(REPLACE(COALESCE(c.description, ''), ',', ' '), ';', ' ')) ORDER BY x.charge_code)
      FROM tmp_cd x LEFT JOIN bl_charge_code c ON c.charge_code = x.charge_code);
    SET l_unit = (SELECT GROUP_CONCAT(DISTINCT CONCAT(x.charge_unit, ';', REPLACE(REPLACE(COALESCE(u.description, ''), ',', ' '), ';', ' ')) ORDER BY x.charge_unit)
      FROM tmp_cd x LEFT JOIN bl_charge_unit u ON u.charge_unit = x.charge_unit);
    SET l_cur = (SELECT GROUP_CONCAT(DISTINCT x.currency_code ORDER BY x.currency_code) FROM tmp_cd x);
    SET l_tax = (SELECT GROUP_CONCAT(DISTINCT x.tax_code ORDER BY x.tax_code) FROM tmp_cd x);
    SET l_sur = (SELECT GROUP_CONCAT(DISTINCT x.surcharge_code ORDER BY x.surcharge_code) FROM tmp_cd x);
  END IF;
  DROP TEMPORARY TABLE tmp_cd;
  SELECT v_svc AS service_type, COALESCE(l_code, '') AS charge_code, COALESCE(l_unit, '') AS charge_unit,
    COALESCE(l_cur, '') AS currency_code, COALESCE(l_tax, '') AS tax_code, COALESCE(l_sur, '') AS surcharge_code,
    COALESCE(v_rate, '') AS rate, COALESCE(v_rtype, 'N') AS rate_type,
    bl_fn_exchange_rate(COALESCE(bill_date, NOW()), ori_currency_code, v_cur) AS exchange_rate;
END //

-- ---------------------------------------------------------------- bill lines
CREATE OR REPLACE PROCEDURE bl_select_bl_bill_d_cntr(IN division_code VARCHAR(10), IN bill_to VARCHAR(20), IN bill_no VARCHAR(30),
  IN bill_type VARCHAR(10), IN container_d_id VARCHAR(20))
BEGIN
  DECLARE v_bill INT DEFAULT bl_fn_bill_id(bill_no, bill_type, container_d_id);
  SELECT d.id, d.line_no, d.bill_id, d.container_d_id, d.service_type, d.charge_code, c.description AS charge_code_desc,
    d.invoice_line_description, d.add_info, d.qty, d.charge_unit, u.description AS charge_unit_desc, d.tax_code, d.rate,
    d.currency_code, d.remarks, d.rate_type, d.net_amount, d.tax_amount, d.tot_amount, d.orig_net_amount, d.exchange_rate,
    d.surcharge_code, d.surcharge_amount, d.entry_mode, d.status_code, d.charge_by, d.contract_d_id, d.chk_all
  FROM bl_bill_d d LEFT JOIN bl_charge_code c ON c.charge_code = d.charge_code LEFT JOIN bl_charge_unit u ON u.charge_unit = d.charge_unit
  WHERE d.bill_id = v_bill ORDER BY d.line_no;
END //

-- Insert (line_no NULL) or update (line_no [+ id]) of a line. net = qty * rate * exchange_rate (bill currency),
-- surcharge = net * surcharge rate %, tax = (net + surcharge) * tax rate %; the bill's totals are recomputed and returned.
-- With no bill number the container's last bill is used; a container without a bill gets a new one.
CREATE OR REPLACE PROCEDURE bl_save_bl_bill_d_cntr(IN id INT, IN container_d_id INT, IN division_code VARCHAR(10),
  IN owner_code VARCHAR(20), IN bill_to VARCHAR(20), IN bill_type VARCHAR(10), IN bill_no VARCHAR(30), IN line_no INT,
  IN chk_all BOOLEAN, IN charge_code VARCHAR(20), IN invoice_line_description VARCHAR(200), IN add_info VARCHAR(200),
  IN remarks VARCHAR(500), IN qty DOUBLE, IN rate_type VARCHAR(10), IN rate DOUBLE, IN from_date DATETIME, IN to_date DATETIME,
  IN service_type VARCHAR(10), IN tax_code VARCHAR(10), IN charge_unit VARCHAR(10), IN currency_code VARCHAR(3),
  IN surcharge_code VARCHAR(10), IN exchange_rate DOUBLE, INOUT orig_net_amount DOUBLE, INOUT surcharge_amount DOUBLE,
  INOUT tax_amount DOUBLE, INOUT net_amount DOUBLE, INOUT tot_amount DOUBLE, IN orig_currency_code VARCHAR(3),
  IN entry_mode VARCHAR(10), INOUT bl_bill_net_amount DOUBLE, INOUT bl_bill_tax_amount DOUBLE, INOUT bl_bill_tot_amount DOUBLE,
  IN user_id VARCHAR(30), IN group_id VARCHAR(30), INOUT o_succeed BOOLEAN, INOUT o_msg_num INT, INOUT o_add_info VARCHAR(3000))
proc: BEGIN
  DECLARE v_type VARCHAR(10) DEFAULT IF(bill_type IS NULL OR bill_type IN ('', 'false', 'true'), 'B', bill_type);
  DECLARE v_bill, v_line, v_cd INT; DECLARE v_inv, v_contract, v_order VARCHAR(30); DECLARE v_bad VARCHAR(30);
  DECLARE v_bcur VARCHAR(3); DECLARE v_bdate DATETIME; DECLARE v_rtype VARCHAR(10) DEFAULT COALESCE(NULLIF(rate_type, ''), 'N');
  DECLARE v_rate, v_ex, v_net, v_sur, v_tax, v_orig DECIMAL(18,6);
  DECLARE v_div VARCHAR(10); DECLARE v_owner, v_to VARCHAR(20); DECLARE v_src VARCHAR(10);
  DECLARE CONTINUE HANDLER FOR NOT FOUND BEGIN END;
  SET o_succeed = 0, o_msg_num = 11, o_add_info = '', bl_bill_net_amount = 0, bl_bill_tax_amount = 0, bl_bill_tot_amount = 0;
  SELECT d.order_no, o.division_code, o.owner_code, o.order_source INTO v_order, v_div, v_owner, v_src
  FROM tm_order_container_d d LEFT JOIN tm_order o ON o.order_no = d.order_no WHERE d.container_d_id = container_d_id;
  IF v_order IS NULL THEN SET o_msg_num = 101; LEAVE proc; END IF;
  SET v_bill = bl_fn_bill_id(bill_no, v_type, container_d_id);
  IF v_bill IS NULL AND COALESCE(bill_no, '') <> '' THEN SET o_msg_num = 114, o_add_info = bill_no; LEAVE proc; END IF;
  IF v_bill IS NOT NULL THEN
    SELECT b.invoice_no, b.contract_no, b.currency_code, b.bill_date, b.net_amount, b.tax_amount, b.tot_amount
      INTO v_inv, v_contract, v_bcur, v_bdate, bl_bill_net_amount, bl_bill_tax_amount, bl_bill_tot_amount
    FROM bl_bill b WHERE b.bill_id = v_bill;
    IF COALESCE(v_inv, '') <> '' THEN SET o_msg_num = 116, o_add_info = v_inv; LEAVE proc; END IF;
  ELSE
    SET v_div = COALESCE(NULLIF(division_code, ''), v_div), v_to = COALESCE(NULLIF(bill_to, ''), NULLIF(owner_code, ''), v_owner),
      v_owner = COALESCE(NULLIF(owner_code, ''), v_owner), v_bdate = CURDATE();
    SELECT k.contract_no, k.currency_code INTO v_contract, v_bcur FROM bl_contract k
    WHERE k.contract_type = 'C' AND k.division_code = v_div AND k.owner_code = v_to
      AND CURDATE() BETWEEN COALESCE(k.from_date, CURDATE()) AND COALESCE(k.to_date, CURDATE()) ORDER BY k.contract_no LIMIT 1;
    SET v_bcur = COALESCE(NULLIF(orig_currency_code, ''), v_bcur, currency_code);
  END IF;
  IF line_no IS NOT NULL THEN
    SET v_line = (SELECT d.id FROM bl_bill_d d WHERE d.bill_id = v_bill AND d.line_no = line_no AND (id IS NULL OR d.id = id));
    IF v_line IS NULL THEN SET o_msg_num = 115; LEAVE proc; END IF;
  END IF;
  IF qty IS NULL THEN SET o_msg_num = 731; LEAVE proc; END IF;
  IF COALESCE(invoice_line_description, '') = '' THEN SET o_msg_num = 1032; LEAVE proc; END IF;
  SET o_msg_num = CASE WHEN COALESCE(charge_code, '') = '' THEN 723 WHEN COALESCE(charge_unit, '') = '' THEN 724
    WHEN COALESCE(currency_code, '') = '' THEN 725 ELSE o_msg_num END;
  IF o_msg_num <> 11 THEN LEAVE proc; END IF;
  SET v_bad = CASE
    WHEN NOT EXISTS (SELECT 1 FROM bl_charge_code c WHERE c.charge_code = charge_code) THEN COALESCE(charge_code, 'charge_code')
    WHEN NOT EXISTS (SELECT 1 FROM bl_charge_unit u WHERE u.charge_unit = charge_unit) THEN COALESCE(charge_unit, 'charge_unit')
    WHEN NOT EXISTS (SELECT 1 FROM bl_currency c WHERE c.currency_code = currency_code) THEN COALESCE(currency_code, 'currency_code')
    WHEN NULLIF(tax_code, '') IS NOT NULL AND NOT EXISTS (SELECT 1 FROM bl_tax_code x WHERE x.tax_code = tax_code) THEN tax_code
    WHEN NULLIF(surcharge_code, '') IS NOT NULL AND NOT EXISTS (SELECT 1 FROM bl_surcharge_code x WHERE x.surcharge_code = surcharge_code) THEN surcharge_code
    WHEN v_rtype NOT IN ('N', 'M', 'S') THEN v_rtype END;
  IF v_bad IS NOT NULL THEN SET o_msg_num = 118, o_add_info = v_bad; LEAVE proc; END IF;
  SELECT cd.contract_d_id, cd.rate INTO v_cd, v_rate FROM bl_contract_d cd
  WHERE cd.contract_no = v_contract AND cd.charge_code = charge_code AND cd.charge_unit = charge_unit AND cd.currency_code = currency_code
  ORDER BY cd.contract_d_id LIMIT 1;
  IF NOT COALESCE(chk_all, 0) AND v_contract IS NOT NULL AND NOT EXISTS (SELECT 1 FROM bl_contract_d cd
      WHERE cd.contract_no = v_contract AND cd.charge_code = charge_code) THEN
    SET o_msg_num = 121, o_add_info = charge_code; LEAVE proc;
  END IF;
  SET v_rate = IF(v_rtype <> 'N' AND COALESCE(rate, 0) = 0, COALESCE(v_rate, 0), COALESCE(rate, 0));
  SET v_ex = COALESCE(exchange_rate, bl_fn_exchange_rate(v_bdate, v_bcur, currency_code));
  IF v_ex IS NULL THEN SET o_msg_num = 735, o_add_info = currency_code; LEAVE proc; END IF;
  SET v_orig = ROUND(qty * v_rate, 2), v_net = ROUND(qty * v_rate * v_ex, 2);
  SET v_sur = ROUND(v_net * COALESCE((SELECT x.surcharge_rate FROM bl_surcharge_code x WHERE x.surcharge_code = surcharge_code), 0) / 100, 2);
  SET v_tax = ROUND((v_net + v_sur) * COALESCE((SELECT x.tax_rate FROM bl_tax_code x WHERE x.tax_code = tax_code), 0) / 100, 2);
  IF v_bill IS NULL THEN
    INSERT INTO bl_bill (bill_no, bill_type, division_code, owner_code, bill_to, bill_date, contract_no, currency_code, status_code,
      created_by, created_date)
    VALUES (CONCAT(v_type, DATE_FORMAT(NOW(), '%y'), LPAD(COALESCE((SELECT MAX(b.bill_id) FROM bl_bill b), 0) + 1, 6, '0')), v_type,
      v_div, v_owner, v_to, v_bdate, v_contract, v_bcur, 'O', user_id, NOW());
    SET v_bill = LAST_INSERT_ID();
  END IF;
  INSERT IGNORE INTO bl_bill_o (bill_id, container_d_id, order_no, order_source) VALUES (v_bill, container_d_id, v_order, v_src);
  IF v_line IS NULL THEN
    INSERT INTO bl_bill_d (bill_id, line_no, container_d_id, service_type, charge_code, invoice_line_description, add_info, remarks,
      qty, rate_type, rate, from_date, to_date, tax_code, charge_unit, currency_code, surcharge_code, exchange_rate,
      orig_net_amount, surcharge_amount, tax_amount, net_amount, tot_amount, entry_mode, chk_all, status_code, charge_by,
      contract_d_id, created_by, created_date)
    SELECT v_bill, COALESCE(MAX(d.line_no), 0) + 1, container_d_id, COALESCE(NULLIF(service_type, ''), 'JO'), charge_code,
      invoice_line_description, add_info, remarks, qty, v_rtype, v_rate, from_date, to_date, NULLIF(tax_code, ''), charge_unit,
      currency_code, NULLIF(surcharge_code, ''), v_ex, v_orig, v_sur, v_tax, v_net, v_net + v_sur + v_tax,
      LEFT(COALESCE(NULLIF(entry_mode, ''), 'M'), 1), COALESCE(chk_all, 0), 'O', user_id, v_cd, user_id, NOW()
    FROM bl_bill_d d WHERE d.bill_id = v_bill;
  ELSE
    UPDATE bl_bill_d d SET d.service_type = COALESCE(NULLIF(service_type, ''), d.service_type), d.charge_code = charge_code,
      d.invoice_line_description = invoice_line_description, d.add_info = add_info, d.remarks = remarks, d.qty = qty,
      d.rate_type = v_rtype, d.rate = v_rate, d.from_date = from_date, d.to_date = to_date, d.tax_code = NULLIF(tax_code, ''),
      d.charge_unit = charge_unit, d.currency_code = currency_code, d.surcharge_code = NULLIF(surcharge_code, ''),
      d.exchange_rate = v_ex, d.orig_net_amount = v_orig, d.surcharge_amount = v_sur, d.tax_amount = v_tax, d.net_amount = v_net,
      d.tot_amount = v_net + v_sur + v_tax, d.chk_all = COALESCE(chk_all, 0), d.contract_d_id = v_cd,
      d.updated_by = user_id, d.updated_date = NOW()
    WHERE d.id = v_line;
  END IF;
  CALL bl_recalc_bill(v_bill);
  UPDATE bl_bill b SET b.updated_by = user_id, b.updated_date = NOW() WHERE b.bill_id = v_bill;
  SELECT b.net_amount, b.tax_amount, b.tot_amount INTO bl_bill_net_amount, bl_bill_tax_amount, bl_bill_tot_amount
  FROM bl_bill b WHERE b.bill_id = v_bill;
  SET orig_net_amount = v_orig, surcharge_amount = v_sur, tax_amount = v_tax, net_amount = v_net, tot_amount = v_net + v_sur + v_tax;
  SET o_succeed = 1, o_msg_num = 1;
END //

CREATE OR REPLACE PROCEDURE bl_delete_bl_bill_d_cntr(IN division_code VARCHAR(10), IN bill_to VARCHAR(20), IN bill_no VARCHAR(30),
  IN bill_type VARCHAR(10), IN line_no INT, INOUT bl_bill_net_amount DOUBLE, INOUT bl_bill_tax_amount DOUBLE,
  INOUT bl_bill_tot_amount DOUBLE, IN id INT, IN container_d_id INT, IN user_id VARCHAR(30), IN group_id VARCHAR(30),
  INOUT o_succeed BOOLEAN, INOUT o_msg_num INT, INOUT o_add_info VARCHAR(3000))
proc: BEGIN
  DECLARE v_bill, v_line, v_no INT; DECLARE v_inv VARCHAR(30);
  DECLARE CONTINUE HANDLER FOR NOT FOUND BEGIN END;
  SET o_succeed = 0, o_msg_num = 11, o_add_info = '', bl_bill_net_amount = 0, bl_bill_tax_amount = 0, bl_bill_tot_amount = 0;
  SET v_bill = bl_fn_bill_id(bill_no, bill_type, container_d_id);
  IF v_bill IS NULL THEN SET o_msg_num = 114, o_add_info = COALESCE(bill_no, ''); LEAVE proc; END IF;
  SELECT b.invoice_no, b.net_amount, b.tax_amount, b.tot_amount INTO v_inv, bl_bill_net_amount, bl_bill_tax_amount, bl_bill_tot_amount
  FROM bl_bill b WHERE b.bill_id = v_bill;
  SELECT d.id, d.line_no INTO v_line, v_no FROM bl_bill_d d
  WHERE d.bill_id = v_bill AND (id IS NULL OR d.id = id) AND (line_no IS NULL OR d.line_no = line_no) AND COALESCE(id, line_no) IS NOT NULL LIMIT 1;
  IF v_line IS NULL THEN SET o_msg_num = 115; LEAVE proc; END IF;
  IF COALESCE(v_inv, '') <> '' THEN SET o_msg_num = 116, o_add_info = v_inv; LEAVE proc; END IF;
  DELETE d FROM bl_bill_d d WHERE d.id = v_line;
  UPDATE bl_bill_d d SET d.line_no = d.line_no - 1 WHERE d.bill_id = v_bill AND d.line_no > v_no ORDER BY d.line_no;
  CALL bl_recalc_bill(v_bill);
  UPDATE bl_bill b SET b.updated_by = user_id, b.updated_date = NOW() WHERE b.bill_id = v_bill;
  SELECT b.net_amount, b.tax_amount, b.tot_amount INTO bl_bill_net_amount, bl_bill_tax_amount, bl_bill_tot_amount
  FROM bl_bill b WHERE b.bill_id = v_bill;
  SET o_succeed = 1, o_msg_num = 1;
END //

DELIMITER ;
