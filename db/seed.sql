-- Reference data and one sample order container (container_d_id 1) for the container tracking popup. Load after schema.sql.
SET NAMES utf8mb4;

INSERT INTO sys_message (msg_num, msg_desc) VALUES
 (1, 'Saved.'), (11, 'The request could not be completed.'), (90, 'The activity could not be deleted.'),
 (101, 'Container not found.'), (102, 'Trip leg not found.'), (103, 'Premise not found.'),
 (104, 'The leg''s job status does not allow this command.'), (105, 'The previous leg is neither completed nor drop-and-go.'),
 (106, 'Unknown command.'), (107, 'Your group may not roll back a job status.'),
 (108, 'The terminal time slot must be dd/MM/yyyy HH:mm.'), (109, 'Activity not found on this container.'),
 (110, 'Unknown activity.'), (111, 'Only a pending activity can be deleted.'), (112, 'The activity''s status does not allow this command.'),
 (113, 'Vessel row not found.'), (114, 'Bill not found.'), (115, 'Bill line not found.'), (116, 'The bill is invoiced and cannot be changed.'),
 (117, 'Invalid value.'), (118, 'Unknown code.'), (119, 'A completed leg cannot be changed.'), (120, 'The next leg has already started.'),
 (121, 'The charge code is not in the bill''s contract.'), (122, 'The start date is after the end date.'),
 (123, 'The origin cannot change: the previous leg is not drop-and-go.'), (124, 'The leg already ends at that premise.'),
 (723, 'Charge code is required.'), (724, 'Charge unit is required.'), (725, 'Currency is required.'),
 (731, 'Quantity is required.'), (735, 'Exchange rate is required.'), (1032, 'Description is required.');

INSERT INTO tm_group_auth (group_id, group_name, allow_rollback) VALUES ('ADMIN', 'Administrators', 1), ('OPS', 'Operations', 0);
INSERT INTO sys_user (user_id, user_name, group_id) VALUES ('admin', 'Administrator', 'ADMIN'), ('ops', 'Operator', 'OPS');

INSERT INTO tm_owner (owner_code, owner_name, cntr_no_validation) VALUES
 ('ACME', 'Acme Trading Sdn Bhd', 'S'), ('GLOBEX', 'Globex Logistics', 'NV'), ('INITECH', 'Initech Imports', 'NS');
INSERT INTO tm_order (order_no, division_code, owner_code, consignee, order_source) VALUES
 ('ORD0001', 'KL', 'ACME', 'Acme Retail Sdn Bhd', 'TM');
INSERT INTO tm_order_container_d (container_d_id, order_no, consignment_no, container_no, seal_no, size_type, remarks,
  trailer_plate_no, subcon_remarks, last_return_date, tare_wt) VALUES
 (1, 'ORD0001', 'CN-0001', 'MSCU1234565', 'SL-778', '40GP', 'Handle with care', 'TRL001', 'Subcon: none', '2025-07-20 17:00:00', 3800.00),
 (2, 'ORD0001', 'CN-0002', 'MSCU7654321', NULL, '20GP', NULL, NULL, NULL, NULL, NULL);

INSERT INTO tm_premise (premise_code, premise_name, address1, address2, address3, premise_type) VALUES
 ('WESTPORT', 'Westports Terminal', 'Pulau Indah', '42920 Port Klang', 'Selangor', 'PORT'),
 ('NORTHPORT', 'Northport Terminal', 'Jalan Pelabuhan Utara', '42000 Port Klang', 'Selangor', 'PORT'),
 ('ACME-WH', 'Acme Warehouse', 'Lot 5, Jalan Perusahaan', '40300 Shah Alam', 'Selangor', 'CUST'),
 ('DEPOT1', 'Klang Container Depot', 'Jalan Kapar', '42100 Klang', 'Selangor', 'DEPOT'),
 ('YARD2', 'Pulau Indah Yard', 'Jalan Pulau Indah', '42920 Port Klang', 'Selangor', 'YARD');
INSERT INTO tm_driver (driver_ic_no, name) VALUES
 ('800101-10-1111', 'Ahmad Bin Ali'), ('820202-10-2222', 'Tan Ah Kow'), ('850303-10-3333', 'Muthu Raman');
INSERT INTO tm_vehicle (vehicle_plate_no, default_driver1_ic, default_driver2_ic) VALUES
 ('WXY1234', '800101-10-1111', '820202-10-2222'), ('BKL5678', '850303-10-3333', NULL);
INSERT INTO tm_trailer (trailer_plate_no, trailer_size, trailer_type) VALUES
 ('TRL001', '40', 'FLAT'), ('TRL002', '20', 'SKEL'), ('TRL003', '40', 'SKEL');
INSERT INTO tm_port (port_code, port_name) VALUES ('MYPKG', 'Port Klang'), ('SGSIN', 'Singapore'), ('CNSHA', 'Shanghai');
INSERT INTO tm_timing (timing_code, description, sort_order) VALUES
 ('AM', 'Morning 08:00-12:00', 1), ('PM', 'Afternoon 12:00-18:00', 2), ('NT', 'Night 18:00-24:00', 3);
INSERT INTO tm_activity (activity, description, sort_order) VALUES
 ('CUSTOMS', 'Customs clearance', 1), ('INSPECT', 'Inspection', 2), ('WASH', 'Container washing', 3), ('REPAIR', 'Container repair', 4);

INSERT INTO tm_order_vessel (id, container_d_id, line_no, vessel_name, voyage_no, eta_date, etd_date, port_code, port_type,
  berth_no, auth_no, reference, remarks, created_by, created_date) VALUES
 (1, 1, 1, 'MSC AURORA', 'V123E', '2025-07-01 06:00:00', '2025-07-02 18:00:00', 'MYPKG', 'POD', 'B12', 'AUTH-5521', 'BK-99812',
  'Discharge at Westports', 'admin', '2025-06-25 09:00:00');

-- Leg 1 completed (drop-and-go), leg 2 in progress, leg 3 new.
INSERT INTO tm_order_container_trip (container_trip_id, container_d_id, leg_no, fr_premise_code, fr_premise_name, fr_address1,
  fr_address2, fr_address3, to_premise_code, to_premise_name, to_address1, to_address2, to_address3, pickup_date, delivery_date,
  drop_n_go, remarks, job_status, ready_status, ready_date, start_date, complete_date, vehicle_plate_no, driver_ic_no,
  driver2_ic_no, trailer_plate_no, created_by, created_date) VALUES
 (1, 1, 1, 'WESTPORT', 'Westports Terminal', 'Pulau Indah', '42920 Port Klang', 'Selangor', 'ACME-WH', 'Acme Warehouse',
  'Lot 5, Jalan Perusahaan', '40300 Shah Alam', 'Selangor', '2025-07-03 08:00:00', '2025-07-03 12:00:00', 1, 'Import delivery',
  'C', '1', '2025-07-02 17:00:00', '2025-07-03 08:10:00', '2025-07-03 11:40:00', 'WXY1234', '800101-10-1111', '820202-10-2222',
  'TRL001', 'admin', '2025-06-25 09:00:00'),
 (2, 1, 2, 'ACME-WH', 'Acme Warehouse', 'Lot 5, Jalan Perusahaan', '40300 Shah Alam', 'Selangor', 'DEPOT1', 'Klang Container Depot',
  'Jalan Kapar', '42100 Klang', 'Selangor', '2025-07-05 09:00:00', '2025-07-05 13:00:00', 0, 'Empty return', 'W', '1',
  '2025-07-04 17:00:00', '2025-07-05 09:05:00', NULL, 'BKL5678', '850303-10-3333', NULL, 'TRL001', 'admin', '2025-06-25 09:00:00'),
 (3, 1, 3, 'DEPOT1', 'Klang Container Depot', 'Jalan Kapar', '42100 Klang', 'Selangor', 'WESTPORT', 'Westports Terminal',
  'Pulau Indah', '42920 Port Klang', 'Selangor', '2025-07-08 08:00:00', '2025-07-08 12:00:00', 0, NULL, 'N', '0', NULL, NULL, NULL,
  NULL, NULL, NULL, NULL, 'admin', '2025-06-25 09:00:00');

INSERT INTO tm_container_d_activity (container_d_id, activity, status, start_date, end_date, remarks, created_by, created_date) VALUES
 (1, 'CUSTOMS', 'C', '2025-07-01 09:00:00', '2025-07-01 15:00:00', 'Cleared', 'admin', '2025-06-25 09:00:00'),
 (1, 'INSPECT', 'W', '2025-07-03 13:00:00', NULL, NULL, 'admin', '2025-06-25 09:00:00'),
 (1, 'WASH', 'P', NULL, NULL, 'Before return', 'admin', '2025-06-25 09:00:00');

-- Billing reference data. Exchange rate: MYR per one unit of the other currency.
INSERT INTO bl_currency (currency_code, description) VALUES ('MYR', 'Malaysian Ringgit'), ('USD', 'US Dollar'), ('SGD', 'Singapore Dollar');
INSERT INTO bl_exchange_rate (fr_currency_code, to_currency_code, effective_date, rate) VALUES
 ('MYR', 'USD', '2024-01-01', 4.700000), ('MYR', 'USD', '2025-01-01', 4.200000), ('MYR', 'SGD', '2025-01-01', 3.300000);
INSERT INTO bl_charge_unit (charge_unit, description) VALUES ('CNTR', 'Per container'), ('TRIP', 'Per trip'), ('HR', 'Per hour');
INSERT INTO bl_charge_code (charge_code, description, service_type) VALUES
 ('HAUL', 'Haulage', 'JO'), ('LIFT', 'Lift on/off', 'JO'), ('STOR', 'Storage', 'JO'), ('WAIT', 'Waiting time', 'JO'),
 ('DOC', 'Documentation fee', 'FF');
INSERT INTO bl_tax_code (tax_code, description, tax_rate) VALUES ('SST6', 'Service tax 6%', 6), ('SST8', 'Service tax 8%', 8), ('ZR', 'Zero rated', 0);
INSERT INTO bl_surcharge_code (surcharge_code, description, surcharge_rate) VALUES ('FSC', 'Fuel surcharge 5%', 5), ('TOLL', 'Toll surcharge 2%', 2);
INSERT INTO bl_contract (contract_no, contract_type, division_code, owner_code, currency_code, from_date, to_date) VALUES
 ('CT-ACME-2025', 'C', 'KL', 'ACME', 'MYR', '2025-01-01', '2030-12-31'),
 ('CT-ACME-SPOT', 'C', 'KL', 'ACME', 'MYR', '2025-01-01', '2030-12-31'),
 ('CT-GLOBEX-2025', 'C', 'KL', 'GLOBEX', 'MYR', '2025-01-01', '2030-12-31'),
 ('VD-HAULER-2025', 'V', 'KL', 'ACME', 'MYR', '2025-01-01', '2030-12-31');
INSERT INTO bl_contract_d (contract_d_id, contract_no, service_type, charge_code, charge_unit, currency_code, tax_code, surcharge_code,
  rate_type, rate) VALUES
 (1, 'CT-ACME-2025', 'JO', 'HAUL', 'TRIP', 'MYR', 'SST6', 'FSC', 'N', 850),
 (2, 'CT-ACME-2025', 'JO', 'LIFT', 'CNTR', 'MYR', 'SST6', NULL, 'N', 120),
 (3, 'CT-ACME-2025', 'JO', 'STOR', 'CNTR', 'USD', 'ZR', NULL, 'S', 15),
 (4, 'CT-ACME-2025', 'JO', 'WAIT', 'HR', 'MYR', 'SST8', NULL, 'M', 50),
 (5, 'CT-GLOBEX-2025', 'JO', 'HAUL', 'TRIP', 'MYR', 'SST6', 'TOLL', 'N', 900);

-- Two bills of container 1: the older one invoiced, the latest open.
INSERT INTO bl_bill (bill_id, bill_no, bill_type, division_code, owner_code, bill_to, bill_date, reference, add_ref, invoice_no,
  contract_no, remarks, remarks2, currency_code, ready_to_invoice, net_amount, tax_amount, tot_amount, status_code, created_by,
  created_date, updated_by, updated_date) VALUES
 (1, 'B25000001', 'B', 'KL', 'ACME', 'ACME', '2025-07-04', 'MSCU1234565 import haulage', 'PO-4471', 'INV25000001', 'CT-ACME-2025',
  'Invoiced', NULL, 'MYR', 1, 892.50, 53.55, 946.05, 'I', 'admin', '2025-07-04 10:00:00', 'admin', '2025-07-04 10:30:00'),
 (2, 'B25000002', 'B', 'KL', 'ACME', 'ACME', '2025-07-06', 'MSCU1234565 depot charges', NULL, NULL, 'CT-ACME-2025',
  'Open', 'Storage in USD', 'MYR', 0, 429.00, 14.40, 443.40, 'O', 'admin', '2025-07-06 09:00:00', NULL, NULL);
INSERT INTO bl_bill_o (bill_id, container_d_id, order_no, order_source) VALUES (1, 1, 'ORD0001', 'TM'), (2, 1, 'ORD0001', 'TM');
INSERT INTO bl_invoice (invoice_no, bill_id, invoice_date, generated_by, generated_date, last_printed_by, last_printed_date) VALUES
 ('INV25000001', 1, '2025-07-04', 'admin', '2025-07-04 10:30:00', 'admin', '2025-07-04 10:35:00');
INSERT INTO bl_bill_d (id, bill_id, line_no, container_d_id, service_type, charge_code, invoice_line_description, add_info, remarks,
  qty, rate_type, rate, tax_code, charge_unit, currency_code, surcharge_code, exchange_rate, orig_net_amount, surcharge_amount,
  tax_amount, net_amount, tot_amount, entry_mode, chk_all, status_code, charge_by, contract_d_id, created_by, created_date) VALUES
 (1, 1, 1, 1, 'JO', 'HAUL', 'Haulage Westports - Shah Alam', NULL, NULL, 1, 'N', 850, 'SST6', 'TRIP', 'MYR', 'FSC', 1, 850.00,
  42.50, 53.55, 850.00, 946.05, 'M', 0, 'O', 'admin', 1, 'admin', '2025-07-04 10:00:00'),
 (2, 2, 1, 1, 'JO', 'LIFT', 'Lift on/off at depot', NULL, 'Two lifts', 2, 'N', 120, 'SST6', 'CNTR', 'MYR', NULL, 1, 240.00,
  0, 14.40, 240.00, 254.40, 'M', 0, 'O', 'admin', 2, 'admin', '2025-07-06 09:00:00'),
 (3, 2, 2, 1, 'JO', 'STOR', 'Depot storage', '3 days', NULL, 3, 'S', 15, 'ZR', 'CNTR', 'USD', NULL, 4.2, 45.00,
  0, 0, 189.00, 189.00, 'M', 0, 'O', 'admin', 3, 'admin', '2025-07-06 09:00:00');

-- Captions and maximum lengths the page asks SystemInfo.Select_GetLabelByNum for.
INSERT INTO sys_label (lbl_num, label_desc) VALUES
 (858, 'Owner'), (5184, 'Consignment No.'), (5436, 'Leg No.'), (5479, 'Reference'), (5480, 'Ready to Invoice'), (7712, 'Remarks'),
 (7713, 'Start'), (7714, 'Line No.'), (7715, 'Complete'), (7716, 'Voyage No.'), (17611, 'Set Ready');
INSERT INTO sys_label (table_column, label_desc, max_length) VALUES
 ('tm_order.consignee', 'Consignee', 100), ('tm_order_container_d.consignment_no', 'Consignment No.', 30),
 ('tm_order_container_d.container_no', 'Container No.', 15), ('tm_order_container_d.seal_no', 'Seal No.', 30),
 ('tm_order_container_d.remarks', 'Remarks', 500), ('tm_order_container_d.trailer_plate_no', 'Trailer No.', 20),
 ('tm_order_vessel.line_no', 'Line No.', NULL), ('tm_order_vessel.port_type', 'Port Type', 10),
 ('tm_order_vessel.reference', 'Booking Ref.', 50),
 ('tm_vessel_schedule.vessel_name', 'Vessel Name', 100), ('tm_vessel_schedule.voyage_no', 'Voyage No.', 30),
 ('tm_vessel_schedule.eta_date', 'ETA', NULL), ('tm_vessel_schedule.etd_date', 'ETD', NULL),
 ('tm_vessel_schedule.port_code', 'Port Code', 10), ('tm_vessel_schedule.berth_no', 'Berth No.', 20),
 ('tm_vessel_schedule.auth_no', 'Auth. No.', 30), ('tm_vessel_schedule.remarks', 'Remarks', 500),
 ('tm_order_container_trip.leg_no', 'Leg No.', NULL), ('tm_order_container_trip.fr_premise_code', 'From', 20),
 ('tm_order_container_trip.to_premise_code', 'To', 20), ('tm_order_container_trip.pickup_date', 'Pickup Date', NULL),
 ('tm_order_container_trip.delivery_date', 'Delivery Date', NULL), ('tm_order_container_trip.drop_n_go', 'Drop and Go', NULL),
 ('tm_order_container_trip.remarks', 'Remarks', 500), ('tm_order_container_trip.job_status', 'Job Status', 1),
 ('tm_order_container_trip.ready_status', 'Ready', 1), ('tm_order_container_trip.tt_datetime', 'TT Date/Time', NULL),
 ('tm_order_container_trip.tt_gate', 'TT Gate', 20),
 ('bl_bill.add_ref', 'Add. Ref.', 100), ('bl_bill.bill_date', 'Bill Date', NULL), ('bl_bill.bill_no', 'Bill No.', 30),
 ('bl_bill.bill_to', 'Bill To', 20), ('bl_bill.contract_no', 'Contract No.', 30), ('bl_bill.currency_code', 'Currency', 3),
 ('bl_bill.division_code', 'Division', 10), ('bl_bill.gross_amount', 'Gross Amount', NULL), ('bl_bill.invoice_no', 'Invoice No.', 30),
 ('bl_bill.net_amount', 'Net Amount', NULL), ('bl_bill.owner_code', 'Owner', 20), ('bl_bill.ready_to_invoice', 'Ready to Invoice', NULL),
 ('bl_bill.remarks', 'Remarks', 500), ('bl_bill.remarks2', 'Remarks 2', 500), ('bl_bill.status_code', 'Status', 10),
 ('bl_bill.tax_amount', 'Tax Amount', NULL), ('bl_bill.created_by', 'Created By', 30), ('bl_bill.updated_by', 'Updated By', 30),
 ('bl_bill.cust_rep', 'Customer Rep.', 30), ('bl_bill_o.order_source', 'Order Source', 10),
 ('bl_bill_d.add_info', 'Add. Info', 200), ('bl_bill_d.charge_code', 'Charge Code', 20),
 ('bl_bill_d.invoice_line_description', 'Description', 200), ('bl_bill_d.charge_unit', 'Charge Unit', 10),
 ('bl_bill_d.created_by', 'Created By', 30), ('bl_bill_d.created_date', 'Created Date', NULL), ('bl_bill_d.currency_code', 'Currency', 3),
 ('bl_bill_d.exchange_rate', 'Exch. Rate', NULL), ('bl_bill_d.line_no', 'Line No.', NULL), ('bl_bill_d.net_amount', 'Net Amount', NULL),
 ('bl_bill_d.service_type', 'Service Type', 10), ('bl_bill_d.orig_net_amount', 'Orig. Net Amount', NULL), ('bl_bill_d.qty', 'Qty', NULL),
 ('bl_bill_d.rate', 'Rate', NULL), ('bl_bill_d.surcharge_amount', 'Surcharge Amount', NULL), ('bl_bill_d.surcharge_code', 'Surcharge', 10),
 ('bl_bill_d.tax_amount', 'Tax Amount', NULL), ('bl_bill_d.tax_code', 'Tax Code', 10), ('bl_bill_d.tot_amount', 'Total Amount', NULL),
 ('bl_bill_d.remarks', 'Remarks', 500), ('bl_invoice.generated_by', 'Generated By', 30), ('bl_invoice.invoice_date', 'Invoice Date', NULL),
 ('bl_invoice.last_printed_by', 'Last Printed By', 30), ('bl_invoice.cust_rep', 'Customer Rep.', 30),
 ('tm_activity.activity', 'Activity', 20), ('tm_activity.description', 'Description', 100),
 ('tm_container_d_activity.status', 'Status', 1), ('tm_container_d_activity.start_date', 'Start Date', NULL),
 ('tm_container_d_activity.end_date', 'End Date', NULL), ('tm_container_d_activity.remarks', 'Remarks', 500),
 ('tm_container_d_activity.created_by', 'Created By', 30), ('tm_container_d_activity.created_date', 'Created Date', NULL),
 ('tm_container_d_activity.updated_by', 'Updated By', 30), ('tm_container_d_activity.updated_date', 'Updated Date', NULL);
