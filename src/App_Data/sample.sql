-- Example data: one college, two degrees with three branches, two batch years.
insert into college values (1, 'Government College of Engineering', '12 College Road', 'Salem', '0427-2345678');
insert into degree values (1, 1, 'B.E.'), (2, 1, 'B.Tech');
insert into branch values (1, 1, 'CSE', 8), (2, 1, 'ECE', 8), (3, 2, 'IT', 8);
insert into student values
  ('CS01', '2023CS001', 'Anitha R', 2023, 1, 'A', 3),
  ('CS02', '2023CS002', 'Bala K', 2023, 1, 'A', 3),
  ('CS03', '2023CS003', 'Charles M', 2023, 1, 'A', 3),
  ('CS04', '2023CS004', 'Divya S', 2023, 1, 'B', 3),
  ('CS05', '2023CS005', 'Ezhil P', 2023, 1, 'B', 3),
  ('CS06', '2023CS006', 'Farhan A', 2023, 1, 'B', 3),
  ('EC01', '2023EC001', 'Gowri N', 2023, 2, 'A', 3),
  ('EC02', '2023EC002', 'Hari V', 2023, 2, 'A', 3),
  ('EC03', '2023EC003', 'Indu L', 2023, 2, 'A', 3),
  ('IT01', '2024IT001', 'Jeeva T', 2024, 3, 'A', 1),
  ('IT02', '2024IT002', 'Kavin D', 2024, 3, 'A', 1),
  ('IT03', '2024IT003', 'Latha G', 2024, 3, 'A', 1);
insert into subject values
  (1, 1, 2023, 1, 'MA101', 'Mathematics I', 4, 0),
  (2, 1, 2023, 1, 'CS101', 'Programming Lab', 2, 1),
  (3, 1, 2023, 2, 'MA102', 'Mathematics II', 4, 0),
  (4, 1, 2023, 2, 'CS102', 'Data Structures Lab', 2, 1),
  (5, 1, 2023, 3, 'CS201', 'Algorithms', 3, 0),
  (6, 1, 2023, 3, 'CS202', 'Database Lab', 2, 1),
  (7, 1, 2023, 3, 'CS203', 'Operating Systems Lab', 2, 1),
  (8, 2, 2023, 1, 'MA101', 'Mathematics I', 4, 0),
  (9, 2, 2023, 1, 'EC101', 'Circuits Lab', 2, 1),
  (10, 2, 2023, 2, 'EC102', 'Electronic Devices', 3, 0),
  (11, 2, 2023, 2, 'EC103', 'Devices Lab', 2, 1),
  (12, 2, 2023, 3, 'EC201', 'Signals Lab', 2, 1),
  (13, 3, 2024, 1, 'IT101', 'Web Lab', 2, 1),
  (14, 3, 2024, 1, 'MA101', 'Mathematics I', 4, 0);
insert into exam values
  (1, 1, 2023, 1, 11, 2023),
  (2, 1, 2023, 2, 5, 2024),
  (3, 2, 2023, 1, 11, 2023),
  (4, 2, 2023, 2, 5, 2024),
  (5, 1, 2023, 1, 5, 2024),
  (6, 3, 2024, 1, 11, 2024);
insert into mark values
  (1, 'CS01', 1, 95), (1, 'CS01', 2, 92), (2, 'CS01', 3, 91), (2, 'CS01', 4, 90),
  (1, 'CS02', 1, 85), (1, 'CS02', 2, 75), (2, 'CS02', 3, 80), (2, 'CS02', 4, 88),
  (1, 'CS03', 1, 85), (1, 'CS03', 2, 75), (2, 'CS03', 3, 80), (2, 'CS03', 4, 88),
  (1, 'CS04', 1, 70), (1, 'CS04', 2, 65), (2, 'CS04', 3, 62), (2, 'CS04', 4, 30),
  (1, 'CS05', 1, 58), (1, 'CS05', 2, 40), (2, 'CS05', 3, 52), (2, 'CS05', 4, 60), (5, 'CS05', 2, 65),
  (3, 'EC01', 8, 78), (3, 'EC01', 9, 82), (4, 'EC01', 10, 68), (4, 'EC01', 11, 72),
  (3, 'EC02', 8, 99), (3, 'EC02', 9, 96), (4, 'EC02', 10, 93), (4, 'EC02', 11, 91),
  (3, 'EC03', 8, 45), (3, 'EC03', 9, 70), (4, 'EC03', 10, 55), (4, 'EC03', 11, 50),
  (6, 'IT01', 13, 88), (6, 'IT01', 14, 77),
  (6, 'IT02', 13, 66), (6, 'IT02', 14, 59);
insert into grade values (91, 100, 'O', 10), (81, 90, 'A+', 9), (71, 80, 'A', 8), (61, 70, 'B+', 7), (56, 60, 'B', 6), (50, 55, 'C', 5), (0, 49, 'U', 0);
insert into classification values (8.5, 10, 'First Class with Distinction'), (6.5, 8.49, 'First Class'), (5, 6.49, 'Second Class');
