/*
 * Passes the strWhere filter to DAL.DP_Provience and returns its DataSet unchanged.
 */
namespace BLL
{
    public class BP_Provience
    {
        private DAL.DP_Provience Dal = new DAL.DP_Provience();

        public System.Data.DataSet GetList(string strWhere)
        {
            return Dal.GetList(strWhere);
        }
    }
}
