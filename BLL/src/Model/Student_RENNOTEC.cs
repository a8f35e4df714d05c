/*
 * Holds one studentInfo row, including the password and photo that the paging query omits.
 * DBHelper pairs each property with the column and @parameter of the same name, so the names must
 * stay in step.
 */
using System;

namespace Model
{
    /// <summary>
    /// 学生信息类
    /// </summary>
    public class Student_RENNOTEC
    {
        public string studentNumber { get; set; }
        public string studentName { get; set; }
        public string studentPassword { get; set; }
        public string studentSex { get; set; }
        public string studentClassNumber { get; set; }
        public DateTime studentBirthday { get; set; }
        public string studentState { get; set; }
        public byte[] studentPhoto { get; set; }
        public string studentTelephone { get; set; }
        public string studentEmail { get; set; }
        public string studentQQ { get; set; }
        public string studentAddress { get; set; }
        public string studentMemo { get; set; }
    }
}
