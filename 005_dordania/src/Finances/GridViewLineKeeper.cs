/*
 * Returns a DevExpress grid view's focus to the row whose given column holds a stored id,
 * scrolling that row into view when Reset is called.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace dordania.Finances
{
    public class GridViewLineKeeper
    {
        private int id;
        private string colummName;
        private GridView gridView;

        public GridViewLineKeeper(int Id, string ColummName, GridView GridView)
        {
            this.id = Id;
            this.colummName = ColummName;
            this.gridView = GridView;
        }

        public void Reset()
        {
            // Ids of zero or less skip the lookup and leave focus unchanged.
            if (this.id > 0)
            {
                var r = this.gridView.LocateByValue(this.colummName, this.id);
                // If no row holds the id, focus stays where it was.
                if (r != GridControl.InvalidRowHandle)
                {
                    this.gridView.FocusedRowHandle = r;
                    this.gridView.MakeRowVisible(r);
                }
            }
        }
    }
}
