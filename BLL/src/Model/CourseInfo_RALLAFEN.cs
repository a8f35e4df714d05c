/*
 * Holds one courseInfo row. The property names must match its columns and the @parameters in
 * dalCourseInfo_RALLAFEN, because DBHelper pairs them by name.
 */
namespace Model
{
    /// <summary>
    /// 课程信息类
    /// </summary>
    public class CourseInfo_RALLAFEN
    {
        public string courseNumber { get; set; }
        public string courseName { get; set; }
        /// <summary>
        /// 上课老师的教师编号
        /// </summary>
        public string courseTeacher { get; set; }
        public string courseTime { get; set; }
        public string coursePlace { get; set; }
        public float courseScore { get; set; }
        public string courseMemo { get; set; }
    }
}
