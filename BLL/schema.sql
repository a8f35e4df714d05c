-- 学生信息管理数据库：可重复执行，已有的表和数据保持不变
CREATE TABLE IF NOT EXISTS specialFieldInfo (
    specialFieldNumber VARCHAR(20) NOT NULL PRIMARY KEY,
    specialFieldName VARCHAR(50) NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS classInfo (
    classNumber VARCHAR(20) NOT NULL PRIMARY KEY,
    className VARCHAR(50) NOT NULL,
    classSpecialFieldNumber VARCHAR(20),
    classBirthDate DATETIME,
    classTeacherCharge VARCHAR(50),
    classTelephone VARCHAR(50),
    classMemo VARCHAR(500)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS studentInfo (
    studentNumber VARCHAR(20) NOT NULL PRIMARY KEY,
    studentName VARCHAR(50) NOT NULL,
    studentPassword VARCHAR(50),
    studentSex VARCHAR(10),
    studentClassNumber VARCHAR(20),
    studentBirthday DATETIME,
    studentState VARCHAR(50),
    studentPhoto MEDIUMBLOB,
    studentTelephone VARCHAR(50),
    studentEmail VARCHAR(100),
    studentQQ VARCHAR(50),
    studentAddress VARCHAR(500),
    studentMemo VARCHAR(500)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS teacherInfo (
    teacherNumber VARCHAR(20) NOT NULL PRIMARY KEY,
    teacherName VARCHAR(50) NOT NULL,
    teacherPassword VARCHAR(50),
    teacherSex VARCHAR(10),
    teacherBirthday DATETIME,
    teacherArriveDate DATETIME,
    teacherCardNumber VARCHAR(50),
    teacherPhone VARCHAR(50),
    teacherPhoto MEDIUMBLOB,
    teacherAddress VARCHAR(500),
    teacherMemo VARCHAR(500)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS courseInfo (
    courseNumber VARCHAR(20) NOT NULL PRIMARY KEY,
    courseName VARCHAR(50) NOT NULL,
    courseTeacher VARCHAR(20),
    courseTime VARCHAR(100),
    coursePlace VARCHAR(100),
    courseScore FLOAT,
    courseMemo VARCHAR(500)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS provience (
    provienceNumber VARCHAR(20) NOT NULL PRIMARY KEY,
    provienceName VARCHAR(50) NOT NULL
) DEFAULT CHARSET=utf8mb4;

INSERT IGNORE INTO specialFieldInfo (specialFieldNumber, specialFieldName) VALUES
    ('01', '计算机科学与技术'), ('02', '软件工程'), ('03', '电子信息工程'), ('04', '会计学');

INSERT IGNORE INTO provience (provienceNumber, provienceName) VALUES
    ('11', '北京市'), ('12', '天津市'), ('13', '河北省'), ('14', '山西省'), ('15', '内蒙古自治区'),
    ('21', '辽宁省'), ('22', '吉林省'), ('23', '黑龙江省'),
    ('31', '上海市'), ('32', '江苏省'), ('33', '浙江省'), ('34', '安徽省'), ('35', '福建省'), ('36', '江西省'), ('37', '山东省'),
    ('41', '河南省'), ('42', '湖北省'), ('43', '湖南省'), ('44', '广东省'), ('45', '广西壮族自治区'), ('46', '海南省'),
    ('50', '重庆市'), ('51', '四川省'), ('52', '贵州省'), ('53', '云南省'), ('54', '西藏自治区'),
    ('61', '陕西省'), ('62', '甘肃省'), ('63', '青海省'), ('64', '宁夏回族自治区'), ('65', '新疆维吾尔自治区'),
    ('71', '台湾省'), ('81', '香港特别行政区'), ('82', '澳门特别行政区');
