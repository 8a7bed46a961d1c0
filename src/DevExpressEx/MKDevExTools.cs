using System.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace Milevio.DevExpressEx
{
    /// <summary>
    /// DevExpress控件工具
    /// </summary>
    public static class MKDevExTools
    {
        /// <summary>
        /// 获取表格中第一个选中行的数据行，没有选中行时返回null
        /// </summary>
        /// <param name="aGridView">表格视图</param>
        /// <returns>选中的数据行</returns>
        public static DataRow GetXtraGridSelectedDataRow(GridView aGridView)
        {
            if (aGridView.SelectedRowsCount <= 0)
            {
                return null;
            }
            return aGridView.GetDataRow(aGridView.GetSelectedRows()[0]);
        }
    }
}
