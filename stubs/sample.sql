-- Sample rows for trying the page with the SQL Server stand-in (loaded after db/schema.sql).
INSERT INTO collinfo VALUES ('13', 'Sample College of Arts and Science'), ('14', 'Sample College of Engineering');
INSERT INTO Course VALUES ('1', 'B.Sc', '13'), ('2', 'B.Com', '13'), ('3', 'M.Sc', '13'), ('4', 'B.E', '14');
INSERT INTO Department VALUES ('10', 'Computer Science', '13'), ('11', 'Mathematics', '13'), ('12', 'Commerce', '13'),
    ('20', 'Mechanical', '14'), ('30', 'Administration', '13');
INSERT INTO Degree VALUES ('101', '1', '10', '13'), ('102', '1', '11', '13'), ('103', '2', '12', '13'),
    ('104', '3', '10', '13'), ('201', '4', '20', '14');
INSERT INTO registration VALUES
    ('A1', '25CS01', 'Anitha R', 2025, '101', '13', 'A', 'Hindu', '9000000001', 'anitha@example.org', 1, 1, 1, 0, 0, 'OK', '2030-04-30'),
    ('A2', '25CS02', 'Bala K', 2025, '101', '13', 'B', 'Christian', '9000000002', 'bala@example.org', 1, 2, 1, 0, 0, 'OK', '2030-04-30'),
    ('A3', '25MA01', 'Chitra S', 2025, '102', '13', 'A', 'Muslim', '9000000003', 'chitra@example.org', 1, 3, 0, 0, 0, 'OK', '2030-04-30'),
    ('A4', '24CS01', 'Dinesh M', 2024, '101', '13', 'A', 'Hindu', '9000000004', 'dinesh@example.org', 3, 4, 0, 0, 0, 'OK', '2030-04-30'),
    ('A5', '24CO01', 'Ezhil P', 2024, '103', '13', 'B', 'Hindu', '9000000005', 'ezhil@example.org', 3, 5, 0, 0, 0, 'OK', '2030-04-30'),
    ('A6', '23MS01', 'Farah N', 2023, '104', '13', 'A', 'Muslim', '9000000006', 'farah@example.org', 5, 6, 0, 0, 0, 'OK', '2030-04-30'),
    ('A8', '22CS01', 'Hema L', 2022, '101', '13', 'A', 'Hindu', '9000000008', 'hema@example.org', 7, 8, 0, 0, 0, 'OK', '2024-01-01'),
    ('A7', '24CS09', 'Gopal V', 2024, '101', '13', 'B', 'Hindu', '9000000007', 'gopal@example.org', 3, 7, 0, 0, 0, 'debar', '2030-04-30'),
    ('B1', '25ME01', 'Hari T', 2025, '201', '14', 'A', 'Hindu', '9000000011', 'hari@example.org', 1, 1, 1, 0, 0, 'OK', '2030-04-30');
INSERT INTO staffmaster VALUES
    ('S1', 'Dr. Kumar', '10', 'Teaching', 'Professor', '9100000001', 'kumar@example.org', 1, '13', 0),
    ('S2', 'Ms. Lakshmi', '11', 'Teaching', 'Assistant Professor', '9100000002', 'lakshmi@example.org', 2, '13', 0),
    ('S3', 'Mr. Mani', '30', 'Non Teaching', 'Clerk', '9100000003', 'mani@example.org', 3, '13', 0);
INSERT INTO smsgroup VALUES (1, 'Parents Committee', '13'), (2, 'Alumni', '13');
INSERT INTO smsgroupmember VALUES (1, 'Parent One', '9200000001', 'parent1@example.org'),
    (1, 'Parent Two', '9200000002', 'parent2@example.org'), (2, 'Alumnus One', '9200000003', 'alumnus1@example.org');
INSERT INTO smspurpose VALUES (1, 'Fees', '13'), (2, 'Exams', '13');
INSERT INTO smstemplate VALUES (1, 1, 'Kindly pay the term fees before the due date.', '13'),
    (2, 2, 'Examinations begin next Monday.', '13');
INSERT INTO smscredit VALUES ('13', 1000, 0), ('14', 500, 0);
