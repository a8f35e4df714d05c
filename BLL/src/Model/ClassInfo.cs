/*
 * Holds one class row. Each property name equals a classInfo column and an @parameter in
 * dalClassInfo, and that is how DBHelper fills the object and reads from it.
 */
using System;

namespace Model
{
    /// <summary>
    /// 班级信息类
    /// </summary>
    public class ClassInfo
    {
        public string classNumber { get; set; }
        public string className { get; set; }
        public string classSpecialFieldNumber { get; set; }
        public DateTime classBirthDate { get; set; }
        public string classTeacherCharge { get; set; }
        public string classTelephone { get; set; }
        public string classMemo { get; set; }
    }
}
