-- Sample data: enough to sign in (admin / admin) and take an order through every stage.

insert into evsaro_inventory_master (id, name) values
  (1, 'Kolkata Depot'), (2, 'Siliguri Depot'), (3, 'Durgapur Depot');
insert into evsaro_inventory_master (id, name, is_active) values (4, 'Old Howrah Depot', false);

insert into evsaro_location_master (id, name, inventory_id) values
  (1, 'Salt Lake', 1), (2, 'Howrah', 1), (3, 'Matigara', 2), (4, 'Benachity', 3);

-- customer 2 has its orders put on hold
insert into evsaro_customer_master (id, name, mobile_no, can_hold_order, last_on_hold_reason, location_id, inventory_id) values
  (1, 'Sen Agro Traders', '9830000001', false, null, 1, 1),
  (2, 'Maa Tara Krishi Kendra', '9830000002', true, 'Dues above 150 days', 2, 1),
  (3, 'Ghosh Fertilisers', '9830000003', false, null, null, 1),
  (4, 'Hill Agro Stores', '9832000004', false, null, 3, 2),
  (5, 'Steel City Agencies', '9734000005', false, null, 4, 3);

insert into evsaro_product_category_master (id, name) values (1, 'Fertilisers'), (2, 'Pesticides'), (3, 'Seeds');
insert into evsaro_product_category_master (id, name, is_active) values (4, 'Discontinued Lines', false);

insert into evsaro_product_master (id, name, category_id) values
  (1, 'Urea', 1), (2, 'DAP', 1), (3, 'Potash', 1), (4, 'Chlorpyrifos', 2), (5, 'Paddy Seed IR-36', 3);
insert into evsaro_product_master (id, name, category_id, is_active) values (6, 'Old Mix', 4, false);

insert into evsaro_packingsize_master (id, product_id, packing_size) values
  (1, 1, '45 Kg'), (2, 1, '50 Kg'), (3, 2, '50 Kg'), (4, 3, '50 Kg'), (5, 4, '1 Ltr'), (6, 4, '500 ml'), (7, 5, '10 Kg');

-- the financial year (April to March) holding today, and the one before
insert into evsaro_financial_year_master (id, name, start_date, end_date)
select 1, to_char(s, 'YYYY') || '-' || to_char(s + interval '1 year', 'YY'), s::date, (s + interval '1 year' - interval '1 day')::date
from (select date_trunc('year', current_date - interval '3 months') + interval '3 months' as s) y;
insert into evsaro_financial_year_master (id, name, start_date, end_date)
select 2, to_char(s, 'YYYY') || '-' || to_char(s + interval '1 year', 'YY'), s::date, (s + interval '1 year' - interval '1 day')::date
from (select date_trunc('year', current_date - interval '15 months') + interval '3 months' as s) y;

-- employees: 1 the office administrator (type 2, office), 2-4 and 6 field executives (3 reports to 2), 5 a customer transporter
insert into evsaro_employee_master (id, name, mobile_no, employee_type_id, inventory_id, reporting_to, access_type) values
  (1, 'Office Administrator', '9830000100', 2, 1, null, 1),
  (2, 'Amit Das', '9830000101', 1, 1, null, 0),
  (3, 'Rina Paul', '9830000102', 1, 1, 2, 0),
  (4, 'Sourav Roy', '9832000103', 1, 2, null, 0),
  (5, 'Bapi Transport', '9830000105', 3, 1, null, 0),
  (6, 'Tapas Mondal', '9830000106', 1, 1, null, 0);

insert into evsaro_customer_executive (customer_id, employee_id) values
  (1, 2), (1, 5), (2, 3), (2, 6), (3, 2), (4, 4);

insert into evsaro_user_master (employee_id, user_name, password) values (1, 'admin', 'admin'), (2, 'amit', 'amit123');

insert into evsaro_user_menu_priviledge (employee_id, menu_name, is_add, is_edit, is_delete, is_print)
select 1, m, true, true, true, true from unnest(array[
  'Order Receive', 'Order Booking', 'Order Scheduling', 'Order Billing', 'Order Loading', 'Manage Orders',
  'Manage Stock', 'Collection Update', 'Manage Allocation', 'Order History (Summary)', 'Order History (Detail)',
  'Pending Orders (Dashboard)', 'Delivery Plan', 'Delivery Order', 'On-Hold Customers', 'On-Hold Customers History',
  'Order Received Detail', 'Order Dispatch To Receipt', 'Daily Stock Position', 'Download Orders',
  'SR-wise Order Breakdown']) m;
insert into evsaro_user_menu_priviledge (employee_id, menu_name, is_add, is_edit, is_delete, is_print) values
  (2, 'Order Receive', true, true, false, false), (2, 'Order History (Summary)', false, false, false, true);

insert into evsaro_configuration (key, value) values
  ('SMTP_SERVER', '127.0.0.1'),
  ('SMTP_PORT', '2525'),
  ('SMTP_SSL', 'false'),
  ('SMTP_USER', ''),
  ('SMTP_PASSWORD', ''),
  ('SMTP_MAIL_FROM', 'orders@brivavik.local'),
  ('BRIVAVIK_MAIL_TO', 'accounts@brivavik.local'),
  ('BRIVAVIK_ON_HOLD_ORDER_RECEIVE_SUBJECT', 'On-hold order {0} received'),
  ('BRIVAVIK_ON_HOLD_ORDER_RECEIVE_MAILBODY', 'Order {1} of {0}, dated {2}, has been received and put on hold. Please review it under Manage Orders.'),
  ('BRIVAVIK_ORDER_MESSAGE_SERVICE_TYPE', 'SMS'),
  ('BRIVAVIK_ORDER_RECEIVE_SMSBODY', 'Dear {0}, your order {1} dated {2} has been received: {3}.'),
  ('BRIVAVIK_ORDER_RECEIVE_WHATSAPPBODY', 'Dear {0}, your order {1} dated {2} has been received: {3}.'),
  ('BRIVAVIK_ORDER_RECEIPT_WHATSAPPBODY', 'Your order {0} dated {1} was delivered on {2}. The delivery challan is attached.'),
  ('BRIVAVIK_ORDER_DISPATCH_SMSBODY', 'Dear {0}, part {2} of your order {1} was dispatched on {3}: {4}.'),
  ('BRIVAVIK_ORDER_DISPATCH_WHATSAPPBODY', 'Dear {0}, part {2} of your order {1} was dispatched on {3}: {4}.'),
  ('BRIVAVIK_COLLECTION_MESSAGE_SERVICE_TYPE', 'SMS'),
  ('BRIVAVIK_AFTER_COLLECTION_SMSBODY', 'Dear {0}, we have received your payment of Rs. {1} on {2}. Thank you.'),
  ('BRIVAVIK_AFTER_COLLECTION_WHATSAPPBODY', 'Dear {0}, we have received your payment of Rs. {1} on {2}. Thank you.'),
  ('MESSAGE_GATEWAY_URL', 'http://127.0.0.1:8025/');

-- dues: customer 2 has bills older than 150 days, customer 1 only recent ones
insert into evsaro_customer_ledger (customer_id, party_ledger_name, bill_no, bill_date, due_amount) values
  (2, 'Maa Tara Krishi Kendra', 'B/1001', current_date - 210, 48500.00),
  (2, 'Maa Tara Krishi Kendra', 'B/1044', current_date - 170, 12250.50),
  (2, 'Maa Tara Krishi Kendra (Seeds)', 'B/1090', current_date - 160, 3000.00),
  (2, 'Maa Tara Krishi Kendra', 'B/1301', current_date - 20, 9000.00),
  (1, 'Sen Agro Traders', 'B/1290', current_date - 30, 15000.00);

insert into brivavik_inventory_stock (inventory_id, product_id, packing_size_id, stock_date, quantity, created_by) values
  (1, 1, 1, current_date - 1, 900, 1), (1, 1, 1, current_date, 800, 1),
  (1, 1, 2, current_date, 500, 1), (1, 2, 3, current_date, 300, 1), (1, 3, 4, current_date, 150, 1),
  (1, 4, 5, current_date, 60, 1), (1, 5, 7, current_date, 200, 1),
  (2, 1, 1, current_date, 400, 1), (2, 2, 3, current_date, 100, 1);

insert into brivavik_customer_allotment (customer_id, product_id, packing_size_id, allotment_date, alloted_quantity, created_by) values
  (1, 1, 1, date_trunc('month', current_date)::date, 250, 1),
  (1, 2, 3, date_trunc('month', current_date)::date, 100, 1),
  (2, 1, 1, date_trunc('month', current_date)::date, 120, 1),
  (3, 3, 4, date_trunc('month', current_date)::date, 40, 1),
  (4, 1, 1, date_trunc('month', current_date)::date, 80, 1);

select setval(pg_get_serial_sequence('evsaro_inventory_master', 'id'), 4);
select setval(pg_get_serial_sequence('evsaro_location_master', 'id'), 4);
select setval(pg_get_serial_sequence('evsaro_customer_master', 'id'), 5);
select setval(pg_get_serial_sequence('evsaro_product_category_master', 'id'), 4);
select setval(pg_get_serial_sequence('evsaro_product_master', 'id'), 6);
select setval(pg_get_serial_sequence('evsaro_packingsize_master', 'id'), 7);
select setval(pg_get_serial_sequence('evsaro_financial_year_master', 'id'), 2);
select setval(pg_get_serial_sequence('evsaro_employee_master', 'id'), 6);

-- ===== sample orders, one at each stage (days before today) =====
-- 1 awaiting approval, 2 on hold, 3 approved, 4 booked: part 1 delivered and part 2 billed,
-- 5 CNF order part-booked: part 1 waiting for scheduling, 6 approved: part 1 scheduled, 7 delivered, 8 rejected, 9 cancelled
create temporary table sample_order (id bigint, days int, customer_id bigint, cnf_id bigint, status int);
insert into sample_order values
  (1, 0, 1, null, 4), (2, 1, 2, null, 1), (3, 2, 3, null, 2), (4, 6, 1, null, 6), (5, 4, null, 2, 2),
  (6, 5, 1, null, 2), (7, 20, 3, null, 13), (8, 3, 4, null, 3), (9, 8, 1, null, 14);
insert into brivavik_sales_order_header (id, order_no, order_date, received_type_id, customer_id, inventory_as_cnf_id, inventory_id,
  employee_id, transporter_name, delivery_instruction, last_status_id, financial_year_id, created_by, created_on)
select o.id, 'SO/' || f.name || '/' || lpad((row_number() over (partition by f.id order by o.id))::text, 5, '0'),
  current_date - o.days + time '10:30', case when o.customer_id is null then 1 else 0 end, o.customer_id, o.cnf_id,
  case when o.customer_id = 4 then 2 else 1 end, case when o.customer_id = 1 then 2 when o.customer_id = 3 then 2 end,
  'Road', 'Unload at gate 2', o.status, f.id, 1, current_date - o.days + time '10:30'
from sample_order o join evsaro_financial_year_master f on current_date - o.days between f.start_date and f.end_date;

insert into brivavik_sales_order_detail (sales_order_id, product_id, packing_size_id, ordered_quantity, remaining_quantity) values
  (1, 1, 1, 20, 20), (1, 5, 7, 5, 5), (2, 2, 3, 15, 15), (3, 3, 4, 10, 10), (4, 1, 1, 40, 0), (4, 2, 3, 10, 0),
  (5, 1, 2, 100, 60), (6, 4, 5, 12, 4), (7, 3, 4, 8, 0), (8, 1, 1, 30, 30), (9, 2, 3, 5, 5);

insert into brivavik_sales_order_part_header (id, sales_order_id, part_no, expected_delivery_date, scheduled_delivery_date,
  last_status_id, bill_no, delivered_on, created_by, created_on) values
  (1, 4, 1, current_date - 3, current_date - 3, 13, 'INV/0101', current_date - 5 + time '15:00', 1, current_date - 5 + time '11:00'),
  (2, 4, 2, current_date + 1, current_date + 1, 10, 'INV/0102', null, 1, current_date - 4 + time '11:00'),
  (3, 5, 1, current_date + 2, null, 6, null, null, 1, current_date - 1 + time '12:00'),
  (4, 6, 1, current_date + 1, current_date + 2, 8, null, null, 1, current_date - 2 + time '12:00'),
  (5, 7, 1, current_date - 15, current_date - 15, 13, 'INV/0090', current_date - 18 + time '15:00', 1, current_date - 18 + time '11:00');
insert into brivavik_sales_order_part_detail (part_id, product_id, packing_size_id, booked_quantity, quantity) values
  (1, 1, 1, 40, 40), (2, 2, 3, 10, 10), (3, 1, 2, 40, 40), (4, 4, 5, 8, 8), (5, 3, 4, 8, 8);

-- the history the stages above leave
insert into brivavik_sales_order_status_history (sales_order_id, part_id, status_id, comment, created_by, created_on)
select o.id, null, s, null, 1, current_date - o.days + time '10:30' + (n || ' hours')::interval
from sample_order o, unnest(case o.id
  when 1 then array[4] when 2 then array[1] when 3 then array[4, 2] when 4 then array[4, 2]
  when 5 then array[4, 2] when 6 then array[4, 2] when 7 then array[4, 2] when 8 then array[4, 3] when 9 then array[1, 14] end)
  with ordinality h(s, n);
insert into brivavik_sales_order_status_history (sales_order_id, part_id, status_id, comment, created_by, created_on)
select p.sales_order_id, p.id, s, case when s = 8 then 'Vehicle not available on the expected date' end, 1, p.created_on + (n || ' hours')::interval
from brivavik_sales_order_part_header p, unnest(case p.id
  when 1 then array[6, 7, 10, 13] when 2 then array[6, 7, 10] when 3 then array[6] when 4 then array[6, 8] when 5 then array[6, 7, 10, 13] end)
  with ordinality h(s, n);
insert into brivavik_sales_order_status_history (sales_order_id, part_id, status_id, created_by, created_on) values
  (4, null, 6, 1, current_date - 4 + time '12:00'), (7, null, 6, 1, current_date - 18 + time '12:00'), (7, null, 13, 1, current_date - 18 + time '15:00');
drop table sample_order;

select setval(pg_get_serial_sequence('brivavik_sales_order_header', 'id'), 9);
select setval(pg_get_serial_sequence('brivavik_sales_order_part_header', 'id'), 5);
