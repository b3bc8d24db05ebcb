-- Tables and columns that the message centre page reads and writes.
CREATE TABLE collinfo (college_code VARCHAR(10), collname VARCHAR(100));
CREATE TABLE Course (Course_Id VARCHAR(10), Course_Name VARCHAR(50), College_Code VARCHAR(10));
CREATE TABLE Department (Dept_Code VARCHAR(10), Dept_Name VARCHAR(50), college_code VARCHAR(10));
CREATE TABLE Degree (Degree_Code VARCHAR(10), Course_Id VARCHAR(10), Dept_Code VARCHAR(10), college_code VARCHAR(10));
CREATE TABLE registration (App_No VARCHAR(20), Roll_No VARCHAR(20), Stud_Name VARCHAR(100), batch_year INT,
    degree_code VARCHAR(10), college_code VARCHAR(10), Sections VARCHAR(5), Religion VARCHAR(30),
    Student_Mobile VARCHAR(20), StuPer_Id VARCHAR(100), Current_Semester INT, Stud_Rank INT, mode INT,
    cc INT, DelFlag INT, exam_flag VARCHAR(10), leave_date DATETIME);
CREATE TABLE staffmaster (staff_code VARCHAR(20), staff_name VARCHAR(100), dept_code VARCHAR(10), stftype VARCHAR(30),
    desig_name VARCHAR(50), per_mobileno VARCHAR(20), email VARCHAR(100), staff_rank INT, college_code VARCHAR(10), resign INT);
CREATE TABLE smsgroup (group_id INTEGER PRIMARY KEY, group_name VARCHAR(50), college_code VARCHAR(10));
CREATE TABLE smsgroupmember (group_id INT, member_name VARCHAR(100), mobile VARCHAR(20), email VARCHAR(100));
CREATE TABLE smspurpose (purpose_id INTEGER PRIMARY KEY, purpose VARCHAR(100), college_code VARCHAR(10));
CREATE TABLE smstemplate (template_id INTEGER PRIMARY KEY, purpose_id INT, template VARCHAR(4000), college_code VARCHAR(10));
CREATE TABLE smscredit (college_code VARCHAR(10), total_credit INT, used_credit INT);
CREATE TABLE smsdeliverytrack (msg_id INTEGER PRIMARY KEY, college_code VARCHAR(10), user_code VARCHAR(20),
    roll_no VARCHAR(20), name VARCHAR(100), mobile VARCHAR(20), email VARCHAR(100), message VARCHAR(4000),
    sms_id VARCHAR(50), status VARCHAR(10), sent_date DATETIME, type VARCHAR(10));
CREATE TABLE voicefile (voice_id INTEGER PRIMARY KEY, college_code VARCHAR(10), file_name VARCHAR(200),
    file_path VARCHAR(400), description VARCHAR(200), upload_date DATETIME);
