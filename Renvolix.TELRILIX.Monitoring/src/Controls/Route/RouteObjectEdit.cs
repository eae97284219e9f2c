/*
 * Edits the code, name and coordinates of one route object in four editors, with the status editor
 * turned off. DataBind copies the values into the editors, and Save writes them back into
 * CurrentItem, which may be a different instance from the item passed in.
 */
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
    /// <summary>An object of a finished route as the route recorded it: its code, name and place.</summary>
    public class RouteObjectEdit : ViewControl
    {
        private readonly TextEdit txtCode = new TextEdit();
        private readonly TextEdit txtName = new TextEdit();
        private readonly SpinEdit txtY = new SpinEdit();
        private readonly SpinEdit txtX = new SpinEdit();

        public RouteObjectEdit()
        {
            // Both coordinates are displayed with six decimal places.
            txtX.Properties.DisplayFormat.FormatString = txtY.Properties.DisplayFormat.FormatString = "f6";
            EditorRows.Add(panelContent, "Код", txtCode);
            EditorRows.Add(panelContent, "Наименование", txtName);
            EditorRows.Add(panelContent, "Широта", txtY, 150);
            EditorRows.Add(panelContent, "Долгота", txtX, 150);
            StatusEnabled = false;
            Title = "Объект маршрута";
            // The height is sized for the four rows added above.
            Size = new System.Drawing.Size(450, EditorRows.Height(4));
        }

        public override void DataBind(Entity item)
        {
            Renvolix.Monitoring.Core.b2b.RouteObject routeObject = (Renvolix.Monitoring.Core.b2b.RouteObject)item;
            txtCode.EditValue = routeObject.Code;
            txtName.EditValue = routeObject.Name;
            // Casting a double to decimal throws for NaN, infinity or values outside the decimal
            // range.
            txtY.Value = (decimal)routeObject.Y;
            txtX.Value = (decimal)routeObject.X;
        }

        /// <summary>The route keeps the object itself, so the values go into it.</summary>
        public override bool Save(Entity item)
        {
            // Save writes into CurrentItem, not into the item argument, so the caller's list sees
            // the change on its own instance.
            Renvolix.Monitoring.Core.b2b.RouteObject routeObject = (Renvolix.Monitoring.Core.b2b.RouteObject)CurrentItem;
            routeObject.Code = txtCode.Text;
            routeObject.Name = txtName.Text;
            // Converting back from decimal to double can change the last digits of the value that
            // was loaded.
            routeObject.Y = (double)txtY.Value;
            routeObject.X = (double)txtX.Value;
            return true;
        }
    }
}
