/*
 * Integration tests that call the static business-layer methods against a live database. The
 * record tests check add, duplicate add, read-back, edit of a real and of a missing number, and,
 * where offered, delete and repeat delete. Tests that insert rows use fixed ZZ-prefixed numbers
 * and remove them in finally, so a failed assert still leaves no row behind. Parallel runs are
 * switched off at assembly level because the tests share one database and those numbers: students
 * default to class ZZC1 and courses to teacher ZZT1, the numbers the class and teacher tests add
 * and remove. The last two tests only read seeded rows.
 */
using System;
using System.Data;
using System.Linq;
using BLL;
using Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// 业务层对本机 MariaDB 的调用；每个测试删除自己添加的记录
    /// </summary>
    public class BllTests
    {
        /// <summary>
        /// Fills every field so that the read-back asserts can compare date, photo and memo; the
        /// photo bytes include 0 and 255, covering both ends of the byte range.
        /// </summary>
        internal static Student_RENNOTEC NewStudent(string number, string name, string classNumber = "ZZC1")
        {
            return new Student_RENNOTEC
            {
                studentNumber = number, studentName = name, studentPassword = "pw", studentSex = "男",
                studentClassNumber = classNumber, studentBirthday = new DateTime(2001, 2, 3), studentState = "团员",
                studentPhoto = new byte[] { 0, 1, 2, 255 }, studentTelephone = "123", studentEmail = "a@b.c",
                studentQQ = "456", studentAddress = "北京", studentMemo = "备注"
            };
        }

        internal static Teacher_RENNOTEC NewTeacher(string number, string name)
        {
            return new Teacher_RENNOTEC
            {
                teacherNumber = number, teacherName = name, teacherPassword = "pw", teacherSex = "女",
                teacherBirthday = new DateTime(1980, 1, 2), teacherArriveDate = new DateTime(2010, 9, 1),
                teacherCardNumber = "110", teacherPhone = "789", teacherPhoto = new byte[] { 9, 8, 7 },
                teacherAddress = "上海", teacherMemo = "备注"
            };
        }

        /// <summary>
        /// The teacher defaults to ZZT1, the same number the teacher test adds and deletes.
        /// </summary>
        internal static CourseInfo_RALLAFEN NewCourse(string number, string name, string teacher = "ZZT1")
        {
            return new CourseInfo_RALLAFEN
            {
                courseNumber = number, courseName = name, courseTeacher = teacher, courseTime = "周一",
                coursePlace = "A101", courseScore = 2.5f, courseMemo = "备注"
            };
        }

        /// <summary>
        /// Special field number 02 is the same number the seeded row checked in
        /// SpecialFields_AreSeededWithNumberAndName carries.
        /// </summary>
        internal static ClassInfo NewClass(string number, string name)
        {
            return new ClassInfo
            {
                classNumber = number, className = name, classSpecialFieldNumber = "02",
                classBirthDate = new DateTime(2020, 9, 1), classTeacherCharge = "王", classTelephone = "1", classMemo = "备注"
            };
        }

        internal static void DeleteClass(string number)
        {
            DAL.DBHelper.ExecuteNonQuery("delete from classInfo where classNumber=@number", new { number });
        }

        [Fact]
        public void Student_AddReadEditDelete()
        {
            var student = NewStudent("ZZS1", "测试学生");
            try
            {
                Assert.True(bllStudent_RENNOTEC.AddStudent_RENNOTEC(student));
                // A second add with the same number must return false rather than throw, and the
                // read below still sees the first name.
                Assert.False(bllStudent_RENNOTEC.AddStudent_RENNOTEC(NewStudent("ZZS1", "重复学号")));

                var read = bllStudent_RENNOTEC.getSomeStudent_RENNOTEC("ZZS1");
                Assert.Equal("测试学生", read.studentName);
                Assert.Equal(new DateTime(2001, 2, 3), read.studentBirthday);
                // Assert.Equal on byte arrays compares element by element, so the photo must come
                // back byte for byte.
                Assert.Equal(new byte[] { 0, 1, 2, 255 }, read.studentPhoto);
                Assert.Equal("备注", read.studentMemo);

                read.studentName = "改名学生";
                read.studentPhoto = new byte[] { 5 };
                Assert.True(bllStudent_RENNOTEC.EditStudent_RENNOTEC(read));
                var edited = bllStudent_RENNOTEC.getSomeStudent_RENNOTEC("ZZS1");
                Assert.Equal("改名学生", edited.studentName);
                Assert.Equal(new byte[] { 5 }, edited.studentPhoto);
                // An edit of a number with no row must report false, as the repeat delete does
                // below.
                Assert.False(bllStudent_RENNOTEC.EditStudent_RENNOTEC(NewStudent("ZZS-none", "无此人")));

                Assert.True(bllStudent_RENNOTEC.DelStudent_RENNOTEC("ZZS1"));
                // After a delete, the single-record read returns null rather than throwing.
                Assert.Null(bllStudent_RENNOTEC.getSomeStudent_RENNOTEC("ZZS1"));
                Assert.False(bllStudent_RENNOTEC.DelStudent_RENNOTEC("ZZS1"));
            }
            finally
            {
                // Runs even when an assert fails; a false result for an already deleted row is
                // ignored, so cleanup does not fail.
                bllStudent_RENNOTEC.DelStudent_RENNOTEC("ZZS1");
            }
        }

        [Fact]
        public void Teacher_AddReadEditDelete_AndGetAllBindsNumberAndName()
        {
            try
            {
                Assert.True(bllTeacher_RENNOTEC.AddTeacher_RENNOTEC(NewTeacher("ZZT1", "测试教师")));
                Assert.False(bllTeacher_RENNOTEC.AddTeacher_RENNOTEC(NewTeacher("ZZT1", "重复编号")));

                var read = bllTeacher_RENNOTEC.getSomeTeacher_RENNOTEC("ZZT1");
                Assert.Equal(new DateTime(2010, 9, 1), read.teacherArriveDate);
                Assert.Equal(new byte[] { 9, 8, 7 }, read.teacherPhoto);
                read.teacherName = "改名教师";
                Assert.True(bllTeacher_RENNOTEC.EditTeacher_RENNOTEC(read));
                Assert.Equal("改名教师", bllTeacher_RENNOTEC.getSomeTeacher_RENNOTEC("ZZT1").teacherName);
                Assert.False(bllTeacher_RENNOTEC.EditTeacher_RENNOTEC(NewTeacher("ZZT-none", "无此人")));

                DataTable all = bllTeacher_RENNOTEC.getAllTeacher_RENNOTEC().Tables[0];
                // The casts need teacherNumber and teacherName as string columns in the first
                // table, and the row must show the edited name.
                Assert.Contains(all.Rows.Cast<DataRow>(), r => (string)r["teacherNumber"] == "ZZT1" && (string)r["teacherName"] == "改名教师");

                Assert.True(bllTeacher_RENNOTEC.DelTeacher_RENNOTEC("ZZT1"));
                Assert.Null(bllTeacher_RENNOTEC.getSomeTeacher_RENNOTEC("ZZT1"));
                Assert.False(bllTeacher_RENNOTEC.DelTeacher_RENNOTEC("ZZT1"));
            }
            finally
            {
                bllTeacher_RENNOTEC.DelTeacher_RENNOTEC("ZZT1");
            }
        }

        [Fact]
        public void Course_AddReadEditDelete_AndGetAll()
        {
            try
            {
                Assert.True(bllCourseInfo_RALLAFEN.AddCourseInfo_RALLAFEN(NewCourse("ZZK1", "测试课程")));
                Assert.False(bllCourseInfo_RALLAFEN.AddCourseInfo_RALLAFEN(NewCourse("ZZK1", "重复编号")));

                var read = bllCourseInfo_RALLAFEN.getSomeCourseInfo_RALLAFEN("ZZK1");
                // 2.5 and 4 are exact in binary floating point, so exact float equality holds
                // after the round trip.
                Assert.Equal(2.5f, read.courseScore);
                Assert.Equal("ZZT1", read.courseTeacher);
                read.courseScore = 4f;
                Assert.True(bllCourseInfo_RALLAFEN.EditCourseInfo_RALLAFEN(read));
                Assert.Equal(4f, bllCourseInfo_RALLAFEN.getSomeCourseInfo_RALLAFEN("ZZK1").courseScore);
                Assert.False(bllCourseInfo_RALLAFEN.EditCourseInfo_RALLAFEN(NewCourse("ZZK-none", "无此课")));
                Assert.Contains(bllCourseInfo_RALLAFEN.getAllCourseInfo_RALLAFEN().Tables[0].Rows.Cast<DataRow>(), r => (string)r["courseNumber"] == "ZZK1");

                Assert.True(bllCourseInfo_RALLAFEN.DelCourseInfo_RALLAFEN("ZZK1"));
                Assert.Null(bllCourseInfo_RALLAFEN.getSomeCourseInfo_RALLAFEN("ZZK1"));
                Assert.False(bllCourseInfo_RALLAFEN.DelCourseInfo_RALLAFEN("ZZK1"));
            }
            finally
            {
                bllCourseInfo_RALLAFEN.DelCourseInfo_RALLAFEN("ZZK1");
            }
        }

        [Fact]
        public void PagedGet_FiltersByNameKeyword_OrdersByNumber_AndCounts()
        {
            try
            {
                // Inserted out of number order so the page assert below shows the paged read sorts
                // by number, not by insert order.
                foreach (var number in new[] { "ZZS3", "ZZS1", "ZZS2" })
                    bllStudent_RENNOTEC.AddStudent_RENNOTEC(NewStudent(number, "分页关键字" + number));

                int allPage, dataCount;
                DataTable page1 = bllStudent_RENNOTEC.GetStudent_RENNOTEC(1, 2, out allPage, out dataCount, "分页关键字");
                // Three matches at two per page give dataCount 3 and allPage 2, the rounded-up
                // page count; page 2 then holds the single remaining row.
                Assert.Equal(3, dataCount);
                Assert.Equal(2, allPage);
                Assert.Equal(new[] { "ZZS1", "ZZS2" }, page1.Rows.Cast<DataRow>().Select(r => (string)r["studentNumber"]));
                DataTable page2 = bllStudent_RENNOTEC.GetStudent_RENNOTEC(2, 2, out allPage, out dataCount, "分页关键字");
                Assert.Equal("ZZS3", page2.Rows.Cast<DataRow>().Single()["studentNumber"]);

                bllStudent_RENNOTEC.GetStudent_RENNOTEC(1, 2, out allPage, out dataCount, "没有这个名字");
                Assert.Equal(0, dataCount);
                // With no match both counts are 0, and FrmQueryBase clamps AllPage to at least 1
                // with Math.Max for its label and its last-page step.
                Assert.Equal(0, allPage);
            }
            finally
            {
                // Deletes all three numbers even if some adds failed; a false result for a missing
                // row is ignored.
                foreach (var number in new[] { "ZZS1", "ZZS2", "ZZS3" })
                    bllStudent_RENNOTEC.DelStudent_RENNOTEC(number);
            }
        }

        [Fact]
        public void Class_AddReadEdit_AndGetAll()
        {
            try
            {
                Assert.True(bllClassInfo.AddClassInfo(NewClass("ZZC1", "测试班级")));
                Assert.False(bllClassInfo.AddClassInfo(NewClass("ZZC1", "重复编号")));

                var read = bllClassInfo.getSomeClassInfo("ZZC1");
                Assert.Equal("02", read.classSpecialFieldNumber);
                Assert.Equal(new DateTime(2020, 9, 1), read.classBirthDate);
                read.className = "改名班级";
                Assert.True(bllClassInfo.EditClassInfo(read));
                // An edit or a read of a missing class number gives false and null, like the
                // student, teacher and course methods.
                Assert.False(bllClassInfo.EditClassInfo(NewClass("ZZC-none", "无此班")));
                Assert.Null(bllClassInfo.getSomeClassInfo("ZZC-none"));

                DataTable all = bllClassInfo.getAllClassInfo().Tables[0];
                Assert.Contains(all.Rows.Cast<DataRow>(), r => (string)r["classNumber"] == "ZZC1" && (string)r["className"] == "改名班级");
            }
            finally
            {
                DeleteClass("ZZC1");
            }
        }

        [Fact]
        public void SpecialFields_AreSeededWithNumberAndName()
        {
            DataTable all = bllSpecialFieldInfo.getAllSpecialFieldInfo().Tables[0];
            // Reads seeded data only: the special-field row 02 must exist with that name, so no
            // cleanup is needed.
            Assert.Contains(all.Rows.Cast<DataRow>(), r => (string)r["specialFieldNumber"] == "02" && (string)r["specialFieldName"] == "软件工程");
        }

        [Fact]
        public void Provinces_AllOrByWhereCondition()
        {
            var provinces = new BP_Provience();
            // GetList takes SQL where-condition text; with an empty condition the test expects 34
            // rows.
            Assert.Equal(34, provinces.GetList("").Tables[0].Rows.Count);
            // A condition matching one number must yield exactly one row, as Single enforces.
            DataTable beijing = provinces.GetList("provienceNumber = '11'").Tables[0];
            Assert.Equal("北京市", beijing.Rows.Cast<DataRow>().Single()["provienceName"]);
        }
    }
}
