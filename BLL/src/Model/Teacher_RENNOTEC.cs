/*
 * Holds one teacherInfo row, including the password and photo that the paging query omits.
 * DBHelper matches each property to the column and @parameter of the same name.
 */
using System;

namespace Model
{
    /// <summary>
    /// 教师信息类
    /// </summary>
    public class Teacher_RENNOTEC
    {
        public string teacherNumber { get; set; }
        public string teacherName { get; set; }
        public string teacherPassword { get; set; }
        public string teacherSex { get; set; }
        public DateTime teacherBirthday { get; set; }
        public DateTime teacherArriveDate { get; set; }
        public string teacherCardNumber { get; set; }
        public string teacherPhone { get; set; }
        public byte[] teacherPhoto { get; set; }
        public string teacherAddress { get; set; }
        public string teacherMemo { get; set; }
    }
}
