/*
 * Hosts a single-instance window with two categories, all vehicles and all routes, chosen from a
 * navigation pane on the left. ChangeCategory puts a list control into the left panel of the split
 * container and a detail control into the right, reusing instances cached per type. The two
 * controls then talk through list_Command and edit_Command, which forward CommandEventArgs between
 * them, and a category switch is refused while the detail control reports it cannot be left. The
 * static activeForm and the paired start and stop calls on the Cache singleton tie that shared
 * cache to this window's lifetime. Nested view-info and painter classes reshape the pane so that
 * group buttons are sized in whole rows for the stored DPI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar.ViewInfo;
using System.Drawing;
using static Renvolix.TELRILIX.Monitoring.MainForm;
using Type = System.Type;
using Renvolix.TELRILIX.Monitoring.Properties;
using Renvolix.TELRILIX.Monitoring.Controls.Transport;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.TELRILIX.Monitoring.Controls.Route;

namespace Renvolix.TELRILIX.Monitoring.Controls.AllTransportRoutes
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the one live instance; it is set in the constructor and cleared in OnClosed, and a
        /// second construction shows this instance instead of building its own controls.
        /// </summary>
        public static MainForm activeForm { get; protected set; }
        /// <summary>
        /// List controls cached per concrete type, so switching back to a category reuses the same
        /// instance and its state instead of creating a new one.
        /// </summary>
        private Dictionary<Type, ListControl> listControls = new Dictionary<Type, ListControl>();
        /// <summary>
        /// Detail controls cached the same way by GetEditControl; the route detail control is not
        /// kept here but in activeRouteEdit.
        /// </summary>
        private Dictionary<Type, ViewControl> editControls = new Dictionary<Type, ViewControl>();
        /// <summary>
        /// Route detail control, created on the first switch to the routes category and reused
        /// afterwards; its map is set to load all items once, at creation.
        /// </summary>
        private TransportActivity activeRouteEdit = null;

        public MainForm()
        {
            // A second window returns before InitializeComponent, so it never starts the cache or
            // registers itself; it brings the existing window forward and closes itself.
            if (activeForm != null)
            {
                activeForm.Show();
                this.Close();
                return;
            }
            InitializeComponent();
            Icon = SingleInstance.Icon;
            Text = "Все транспортные средства и маршруты";
            MinimumSize = new Size(800, 600);
            // Started only by the instance that becomes activeForm, which matches the stop in
            // OnClosed.
            Singleton<Cache>.Instance.StartToAllAccounts();
            activeForm = this;
            
            // Replaces the designer's view with the custom registrator below, which supplies the
            // view info and painters that size and draw the pane; the pane splitter is hidden so
            // the user cannot drag it.
            var newView = new MySkinNavigationPaneViewInfoRegistrator();
            this.navBarCategory.View = newView;
            navBarCategory.OptionsNavPane.ShowSplitter = false;

            // Small images and fonts follow the stored DPI setting: 120 and 144 keep the designer
            // fonts, 192 reuses the 144 images with a 12-point font, and any other value gets the
            // base images with an 8-point font.
            switch (Settings.Default.SelectDPI)
            {
                case 120:
                    navAllTransports.SmallImage = ImageAllDPI.ts_all_120DPI;
                    navAllRoutes.SmallImage = ImageAllDPI.RouteWorkin_SmallImage_120DPI;
                    break;
                case 144:
                    navAllTransports.SmallImage = ImageAllDPI.ts_all_144DPI;
                    navAllRoutes.SmallImage = ImageAllDPI.RouteWorkin_SmallImage_144DPI;
                    break;
                case 192:
                    navAllTransports.SmallImage = ImageAllDPI.ts_all_144DPI;
                    navAllRoutes.SmallImage = ImageAllDPI.RouteWorkin_SmallImage_144DPI;
                    navAllTransports.Appearance.Font = new Font("Tahoma", 12);
                    navAllRoutes.Appearance.Font = new Font("Tahoma", 12);
                    break;
                default:
                    navAllTransports.SmallImage = ImageAllDPI.ts_all;
                    navAllRoutes.SmallImage = ImageAllDPI.RouteWorkin_SmallImage;
                    navAllTransports.Appearance.Font = new Font("Tahoma", 8);
                    navAllRoutes.Appearance.Font = new Font("Tahoma", 8);
                    break;
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Pairs with StartToAllAccounts in the constructor; only the owning instance stops the
            // cache and clears the static reference, so closing a duplicate leaves the live form
            // registered.
            if (activeForm == this)
            {
                Singleton<Cache>.Instance.StopToAllAccounts();
                activeForm = null;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Opens the first visible group in designer order; if no group is visible nothing is
            // loaded and list and edit stay null.
            foreach (var group in navBarCategory.Groups)
                if (group.Visible)
                {
                    ChangeCategory(group);
                    break;
                }
        }

        private void navBarControl1_SizeChanged(object sender, EventArgs e)
        {
            // Pins the expanded pane to 250 pixels at 192 DPI and to 210 otherwise. The width
            // check stops the SizeChanged raised by this resize from assigning the size again, and
            // the collapsed state is left alone. The designer's 216 is replaced on the first size
            // change while the pane is expanded.
            switch(Settings.Default.SelectDPI)
            {
                case 192:
                    if (navBarCategory.OptionsNavPane.NavPaneState == DevExpress.XtraNavBar.NavPaneState.Expanded && navBarCategory.Size.Width != 250)
                        navBarCategory.Size = new System.Drawing.Size(250, navBarCategory.Size.Height);
                    break;
                default:
                    if (navBarCategory.OptionsNavPane.NavPaneState == DevExpress.XtraNavBar.NavPaneState.Expanded && navBarCategory.Size.Width != 210)
                        navBarCategory.Size = new System.Drawing.Size(210, navBarCategory.Size.Height);
                    break;
            }            
        }

        /// <summary>
        /// Returns the cached list for T, building it on first use: docked to fill, sent the
        /// Activate command, stored, then given its saved user settings. On every call it is marked
        /// active and hooked to list_Command, and ChangeCategory reverses both when leaving. The
        /// elapsed time is written to the console.
        /// </summary>
        private ListControl GetListControl<T>() where T : ListControl, new()
        {
            var time = DateTime.Now;
            if (!listControls.ContainsKey(typeof(T)))
            {
                var ctrl = new T() { Dock = DockStyle.Fill };
                ctrl.SetCommand(CommandEventArgs.Activate);
                listControls.Add(typeof(T), ctrl);
                ctrl.RestoreUserSettings();
            }
            // Any earlier Command subscription is removed before adding, so the list keeps a
            // single handler across switches.
            listControls[typeof(T)].IsActive = true;
            listControls[typeof(T)].Command -= list_Command;
            listControls[typeof(T)].Command += list_Command;
            Console.WriteLine("GetListControl " + DateTime.Now.Subtract(time).ToString());
            return listControls[typeof(T)];
        }

        /// <summary>
        /// Returns the cached detail control for T, created once with EditMode off and docked to
        /// fill; unlike lists, it gets no command subscription or settings restore here.
        /// </summary>
        private ViewControl GetEditControl<T>() where T : ViewControl, new()
        {
            var time = DateTime.Now;
            if (!editControls.ContainsKey(typeof(T)))
            {
                editControls.Add(typeof(T), new T() { EditMode = false, Dock = DockStyle.Fill });
            }
            Console.WriteLine("GetEditControl " + DateTime.Now.Subtract(time).ToString());
            return editControls[typeof(T)];
        }

        private void navBarCategory_ActiveGroupChanged(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e)
        {
            // Reacts only once a category has been loaded (oldGroup set) and the group really
            // differs. With a detail control present its CanLeave decides: if false, the old group
            // is reactivated, and the event this raises carries e.Group equal to oldGroup, so it
            // falls through both branches and no loop forms.
            if (edit != null && oldGroup != null && e.Group != oldGroup)
            {
                if (edit.CanLeave)
                    ChangeCategory(e.Group);
                else
                    navBarCategory.ActiveGroup = oldGroup;
            }
            else if (oldGroup != null && oldGroup != e.Group)
            {
                ChangeCategory(e.Group);
            }

        }

        /// <summary>
        /// Controls currently shown in the left and right panels of the split container;
        /// ChangeCategory replaces them.
        /// </summary>
        private BaseControl list;
        private BaseControl edit;
        /// <summary>
        /// Group last loaded by ChangeCategory; it is used to detect real changes and to restore
        /// the selection when leaving is refused.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup oldGroup = null;
        private void ChangeCategory(DevExpress.XtraNavBar.NavBarGroup category)
        {
            // ActiveGroup is set before oldGroup, so on the first call from OnLoad the resulting
            // ActiveGroupChanged still sees a null oldGroup and is ignored by the handler.
            navBarCategory.ActiveGroup = category;
            oldGroup = category;

            // Outgoing controls are detached and their user settings saved before the panels are
            // cleared, so a cached instance comes back with no stale handler and with what the
            // user changed.
            if (list != null)
            {
                list.IsActive = false;
                list.Command -= list_Command;
                list.SaveUserSettings();
            }
            if (edit != null)
            {
                edit.Command -= edit_Command;
                edit.SaveUserSettings();
            }

            // The wait dialog is closed in finally, so it does not stay open if loading throws.
            DevExpress.Utils.WaitDialogForm dlg = new DevExpress.Utils.WaitDialogForm("Идет загрузка данных...", Texts.Text_Waiting);
            try
            {
                // Clearing the panels removes the controls without disposing them; the instances
                // remain in the caches and in activeRouteEdit for reuse.
                splitContainerControl1.Panel1.Controls.Clear();
                splitContainerControl1.Panel2.Controls.Clear();
                if (category == navAllRoutes)
                {
                    // The route list pairs with the shared TransportActivity, whose right panel is
                    // hidden. The list is subscribed again (the -= first keeps a single handler),
                    // activated, and bound with null on every visit.
                    if (activeRouteEdit == null)
                    {
                        activeRouteEdit = new TransportActivity();
                        activeRouteEdit.mapView1.LoadAllItems = true;
                    }
                    activeRouteEdit.ShowRightPanel = false;
                    list = GetListControl<RouteListAllAccouts>();
                    edit = activeRouteEdit;
                    list.Dock = edit.Dock = DockStyle.Fill;
                    list.Command -= list_Command;
                    list.Command += list_Command;
                    splitContainerControl1.Panel1.Controls.Add(list);
                    splitContainerControl1.Panel2.Controls.Add(edit);
                    list.SetCommand(CommandEventArgs.Activate);
                    list.DataBind(null);
                }
                else if (category == navAllTransports)
                {
                    // The vehicle list pairs with the cached TransportEdit, whose LoadAllItems is
                    // switched on if it is not on already.
                    list = GetListControl<TransportAllList>();
                    edit = GetEditControl<TransportEdit>();
                    if (!((edit) as TransportEdit).LoadAllItems) ((edit) as TransportEdit).LoadAllItems = true;
                    splitContainerControl1.Panel1.Controls.Add(list);
                    splitContainerControl1.Panel2.Controls.Add(edit);
                }

                // The detail control is bound only when the list already has a current item, with
                // true as the second argument.
                if (list.CurrentItem != null)
                    edit.DataBind(list.CurrentItem, true);

      
                if (edit != null)
                {
                    // The detail panel stays hidden without a selected item, except when the list
                    // is a TransportMonitoringList; editing is then turned off on both controls.
                    edit.Visible = list.CurrentItem != null || list is TransportMonitoringList;
                    if(edit is ViewControl) ((ViewControl)edit).AllowEdit = false;
                    
                }
                edit.AllowEdit = list.AllowEdit = false;

                // The chosen group's Name, such as navAllRoutes, is stored and saved at once.
                Settings.Default.SelectedNavBar = category.Name;
                Settings.Default.Save();
            }
            finally
            {
                dlg.Close();
            }
        }

        /// <summary>
        /// Forwards any command from the detail control to the current list unchanged.
        /// </summary>
        private void edit_Command(object sender, CommandEventArgs e)
        {
            if (list != null)
            {
                list.SetCommand(e);
            }
        }

        /// <summary>
        /// Routes list commands by name: SelectedChanged and Custom go to the detail control,
        /// BeforeLeaveRow is cancelled when the detail control cannot be left so the list keeps its
        /// row, and PrintList prints the list. Other names, and every command while there is no
        /// detail control, are ignored.
        /// </summary>
        private void list_Command(object sender, CommandEventArgs e)
        {
            if (edit != null)
            {
                if (e.Name == "SelectedChanged")
                {
                    edit.SetCommand(e);
                }
                else if (e.Name == "BeforeLeaveRow")
                    e.Cancel = !edit.CanLeave;
                else if (e.Name == "Custom")
                    edit.SetCommand(e);
                else if(e.Name == "PrintList")
                {
                    if (list != null) list.Print();
                }
            }
        }       

        /// <summary>
        /// Centres the map only when the routes detail control is shown; with the vehicle detail
        /// control the call does nothing.
        /// </summary>
        private void activeRouteList_OnCenterMap(double? x, double? y, Renvolix.Monitoring.Core.b2b.Entity entity)
        {
            if (edit is TransportActivity) (edit as TransportActivity).OnCenterMap(x, y, entity);
        }

        /// <summary>
        /// Closing the popup as it opens means that clicking a group in the minimized pane shows no
        /// flyout.
        /// </summary>
        private void navBarCategory_NavPaneMinimizedGroupFormShowing(object sender, DevExpress.XtraNavBar.NavPaneMinimizedGroupFormShowingEventArgs e)
        {
            e.NavPaneForm.Close();
        }

  
        /// <summary>
        /// View info for the navigation pane that gives the expanded group a zero-height client
        /// area and sizes the group-button area by whole rows for the stored DPI.
        /// </summary>
        public class MySkinNavigationPaneViewInfo : SkinNavigationPaneViewInfo
        {
            public MySkinNavigationPaneViewInfo(DevExpress.XtraNavBar.NavBarControl navBar) : base(navBar) { }
            
            /// <summary>
            /// After the header is computed, the client rectangle is placed at the header's bottom
            /// with height 0 and added to Groups, so the returned value is the header's bottom. If
            /// the header already extends past bounds, 0 is returned and no group info is added.
            /// </summary>
            protected override int CalcExpandedGroupInfo(Rectangle bounds, DevExpress.XtraNavBar.NavBarGroup expandedGroup)
            {
                CalcHeaderInfo(bounds, expandedGroup);

                int startY = this.HeaderInfo.Bounds.Bottom;
                if (startY > bounds.Bottom) return 0;
                int clientHeight = Math.Max(GetGroupClientMinHeight(), expandedGroup.GroupClientHeight);
                DevExpress.XtraNavBar.NavBarCalcGroupClientHeightEventArgs e = new DevExpress.XtraNavBar.NavBarCalcGroupClientHeightEventArgs(expandedGroup, clientHeight);
                DevExpress.XtraNavBar.ViewInfo.NavGroupInfoArgs info = new DevExpress.XtraNavBar.ViewInfo.NavGroupInfoArgs(expandedGroup, Rectangle.Empty);
                info.Graphics = this.GInfo.Graphics;
                info.ClientInfo.Bounds = new Rectangle(bounds.X, startY, bounds.Width, 0);
                info.Graphics = null;
                Groups.Add(info);
                return info.ClientInfo.Bounds.Bottom;
            }

            protected override void CalcViewInfo(Rectangle bounds)
            {
                // After the base layout the content button rectangle is emptied, so no area is
                // left for that button.
                RemoveUnusedLinksFromCache();
                base.CalcViewInfo(bounds);
                DevExpress.XtraNavBar.OptionsNavPane opt = NavBar.OptionsNavPane;
                ContentButton = Rectangle.Empty;
                UpdateCollapsedNavPaneContentControl();
            }

            protected override void CalcNavGroupsViewInfo(Rectangle bounds, Rectangle groupBounds, DevExpress.XtraNavBar.NavBarGroup expandedGroup)
            {
                // Sets groupBounds.Height before the base call. The row height is 30 by default,
                // 38 at 120, 45 at 144 and 46 at 192 DPI, where the padding is 20 instead of 2.
                int maxVisibleGroups = expandedGroup.NavBar.NavigationPaneMaxVisibleGroups;
                if (maxVisibleGroups != -1)
                {
                    // A cap of 0 or 1 gets a fixed height: 100 at 192 DPI and 65 otherwise.
                    if (expandedGroup.NavBar.NavigationPaneMaxVisibleGroups <= 1)
                    {

                        switch (Settings.Default.SelectDPI)
                        {
                            case 192:
                                groupBounds.Height = 100;
                                break;
                            default:
                                groupBounds.Height = 65;
                                break;
                        }
                    }
                    else
                    {

                        // height is the space below the header, and a positive cap is lowered to
                        // the number of visible groups. If n = height / row does not exceed the
                        // cap, the result is header bottom + padding + (n - 1) rows; otherwise it
                        // is header bottom + padding + cap rows. Example at default DPI with
                        // header bottom 27 and NavBar height 129: height is 100 and n is 3, so a
                        // cap of 5 gives 27 + 2 - 30 + 90 = 89 and a cap of 2 gives 27 + 2 + 60 =
                        // 89.
                        int height = expandedGroup.NavBar.Height - this.HeaderInfo.Bounds.Bottom - 2;
                        if (height > 65)
                        {
                            int visibleGroupCount = GetNavigationVisibleGroupCount();
                            if (visibleGroupCount < maxVisibleGroups)
                                maxVisibleGroups = visibleGroupCount;
                            switch(Settings.Default.SelectDPI)
                            {
                                case 120:
                                    int n1 = height / 38;
                                    if (n1 <= maxVisibleGroups)
                                        groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 2 - 38 + n1 * 38;
                                    else
                                        groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 2 + maxVisibleGroups * 38;
                                    break;
                                case 144:
                                    int n2 = height / 45;
                                    if (n2 <= maxVisibleGroups)
                                        groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 2 - 45 + n2 * 45;
                                    else
                                        groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 2 + maxVisibleGroups * 45;
                                    break;
                                case 192:
                                    int n3 = height / 46;
                                    if (n3 <= maxVisibleGroups)
                                        groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 20 - 46 + n3 * 46;
                                    else
                                        groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 20 + maxVisibleGroups * 46;
                                    break;
                                default:
                                    int n0 = height / 30;
                                    if (n0 <= maxVisibleGroups)
                                        groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 2 - 30 + n0 * 30;
                                    else
                                        groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 2 + maxVisibleGroups * 30;
                                    break;
                            }
                            
                        }
                        else
                            groupBounds.Height = 65;

                    }
                }
                else
                {
                    // A cap of -1 means no cap: the same row arithmetic runs with the visible
                    // group count as the limit, and 65 is used when 65 pixels or less remain.
                    int visibleGroupCount = GetNavigationVisibleGroupCount();
                    int height = expandedGroup.NavBar.Height - this.HeaderInfo.Bounds.Bottom - 2;
                    if (height > 65)
                    {
                        switch (Settings.Default.SelectDPI)
                        {
                            case 120:
                                int n1 = height / 38;
                                if (n1 <= visibleGroupCount)
                                    groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 2 - 38 + n1 * 38;
                                else
                                    groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 2 + visibleGroupCount * 38;
                                break;
                            case 144:
                                int n2 = height / 45;
                                if (n2 <= visibleGroupCount)
                                    groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 2 - 45 + n2 * 45;
                                else
                                    groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 2 + visibleGroupCount * 45;
                                break;
                            case 192:
                                int n3 = height / 46;
                                if (n3 <= visibleGroupCount)
                                    groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 20 - 46 + n3 * 46;
                                else
                                    groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 20 + visibleGroupCount * 46;
                                break;
                            default:
                                int n0 = height / 30;
                                if (n0 <= visibleGroupCount)
                                    groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 2 - 30 + n0 * 30;
                                else
                                    groupBounds.Height = this.HeaderInfo.Bounds.Bottom + 2 + visibleGroupCount * 30;
                                break;
                        }
                    }
                    else
                        groupBounds.Height = 65;
                }
                base.CalcNavGroupsViewInfo(bounds, groupBounds, expandedGroup);
            }


        }
        /// <summary>
        /// Registers the custom view under the name MyView and supplies the view info above and the
        /// group painter below.
        /// </summary>
        public class MySkinNavigationPaneViewInfoRegistrator : DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator
        {
            public override string ViewName { get { return "MyView"; } }

            public override DevExpress.XtraNavBar.ViewInfo.NavBarViewInfo CreateViewInfo(DevExpress.XtraNavBar.NavBarControl navBar)
            {
                return new MySkinNavigationPaneViewInfo(navBar);
            }
            public override DevExpress.XtraNavBar.ViewInfo.BaseNavGroupPainter CreateGroupPainter(DevExpress.XtraNavBar.NavBarControl navBar)
            {
                return new MySkinNavigationPaneGroupPainter(navBar);
            }
        }
        /// <summary>
        /// Group painter whose only change is to create the client painter below.
        /// </summary>
        public class MySkinNavigationPaneGroupPainter : DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneGroupPainter
        {
            public MySkinNavigationPaneGroupPainter(DevExpress.XtraNavBar.NavBarControl navBar) : base(navBar) { }
            protected override DevExpress.XtraNavBar.ViewInfo.BaseNavGroupClientPainter CreateGroupClientPainter()
            {
                return new MySkinNavigationPaneGroupClientPainter(this);
            }
        }

        public class MySkinNavigationPaneGroupClientPainter : DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneGroupClientPainter
        {
            public MySkinNavigationPaneGroupClientPainter(DevExpress.XtraNavBar.ViewInfo.BaseNavGroupPainter groupPainter) : base(groupPainter) { }
            /// <summary>
            /// Drawing nothing here leaves the collapsed pane's content object unpainted.
            /// </summary>
            public override void DrawCollapsedObject(DevExpress.Utils.Drawing.ObjectInfoArgs e)
            {
            }

        }

    }
}
