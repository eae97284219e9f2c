/*
 * Shows the objects the current user may read in a grid, grouped and sorted by group name, with a
 * check-mark column for picking several of them. Setting DataSource rebuilds the rows from the
 * shared cache and, on the first non-null assignment, attaches the check-mark helper.
 * SelectedObjects and SelectAll both work through that helper, and its changes are passed on as
 * this control's SelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b_report;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.Monitoring.Reports.Selectors
{
    public partial class ObjectSelect : DevExpress.XtraEditors.XtraUserControl
    {
        public event EventHandler SelectionChanged;
        /// <summary>
        /// Stays null until DataSource is first set to a non-null value; after that the same helper
        /// is kept for the control's lifetime.
        /// </summary>
        GridCheckMarks selection = null;
        public ObjectSelect()
        {
            InitializeComponent();
        }

        public void SelectAll()
        {
            if (selection != null)
                selection.SelectAll();
        }

        public List<ObjectSelector> DataSource
        {
            get
            {
                return gridControlObject.DataSource as List<ObjectSelector>;
            }
            // The rows come from the cache, not from the assigned list: value only decides whether
            // the check marks get created. A cached object is added only if the current user's
            // permission for it allows reading.
            set
            {
                List<ObjectSelector> ds = new List<ObjectSelector>();
                List<GeoObject> l = Singleton<Cache>.Instance.GetObjects().ToList<GeoObject>();
                foreach (GeoObject o in l)
                {                    
                    //Нужно фильтровать объекты для которых у пользователя есть хоть какие-то права
                    if (Utils.GetUserObjectPermission(o.Id, Singleton<Cache>.Instance.CurrentUser, true).CanRead)
                    {
                        // Group stays an empty string when the object has no GroupId or no group
                        // is found. Such objects then share one group in the grid, which groups by
                        // this column.
                        Group g = null;
                        if (o.GroupId.HasValue)
                            g = Singleton<Cache>.Instance.GetGroups().GetByKey(o.GroupId.Value);
                        ds.Add(new ObjectSelector()
                        {
                            Address = o.Address,
                            EnumerationId = o.EnumerationId,
                            Id = o.Id,
                            Monitored= o.Monitored,
                            Name = o.Name,
                            Radius = o.Radius,
                            X = o.X,
                            Y = o.Y,
                            Code = o.Code,
                            Group = g == null ? "" : g.Name
                        });
                    }
                }
                gridControlObject.DataSource = ds;


                // Only the first non-null assignment creates the helper, so the handler is
                // subscribed once and later assignments reuse it. The check column is placed
                // first, with a fixed width of 44.
                if (selection == null && value != null)
                {
                    // Инициализируем массив для выделения записей
                    selection = new GridCheckMarks(gridViewObject);
                    selection.CheckMarkColumn.VisibleIndex = 0;
                    selection.CheckMarkColumn.OptionsColumn.FixedWidth = true;
                    selection.CheckMarkColumn.ToolTip = "Выбрать";
                    selection.CheckMarkColumn.Width = 44;
                    selection.SelectionChanged += new EventHandler(selection_SelectionChanged);
                }
            }
        }

        void selection_SelectionChanged(object sender, EventArgs e)
        {
            // Passed on with this control as sender, so listeners do not deal with the helper.
            if (SelectionChanged != null) SelectionChanged(this, e);
        }

        public void RefreshData()
        {
            gridViewObject.RefreshData();
        }

        /// <summary>
        /// DataSource must first be set to a non-null value; otherwise selection is null and the
        /// loop throws. Each call builds a new list of the checked rows.
        /// </summary>
        public List<ObjectSelector> SelectedObjects
        {
            get
            {
                List<ObjectSelector> result = new List<ObjectSelector>();
                for (int i = 0; i < selection.SelectedCount; i++)
                {
                    ObjectSelector _selectedRow = (ObjectSelector)selection.GetSelectedRow(i);
                    result.Add(_selectedRow);
                }
                return result;
            }
        }
    }
}
