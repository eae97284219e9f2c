/*
 * Builds work routes for a single chosen day from base routes the user ticks, lets the user assign
 * a vehicle to each, checks them and saves them through the shared cache. The date page supplies a
 * name suffix and a start day. Ticking base routes on the next page, and each move forward from
 * the date page, rebuilds the shared work-route list in CreateRoutes and binds it to the vehicle
 * grid. Showing the completion page runs ValidateRoute on every route, which stores Ready or Error
 * in its Status and produces a summary. Finish saves every route in the binding source and closes
 * the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using Renvolix.TELRILIX.Monitoring.Controls.General;
using Renvolix.TELRILIX.Monitoring.Utils;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using GridCheckMarks = Renvolix.Monitoring.Reports.Selectors.GridCheckMarks;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;

namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
    using Category = Renvolix.Monitoring.Core.b2b.Category;
    using Group = Renvolix.Monitoring.Core.b2b.Group;
    using Transport = Renvolix.Monitoring.Core.b2b.Transport;
    using Workstation = Renvolix.Monitoring.Core.b2b.Workstation;
	public class RouteBaseToWorkWizard : DevExpress.XtraEditors.XtraForm
	{
		#region Fields

		private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
		private DevExpress.XtraWizard.WizardPage pagePeriod;
		private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
		/// <summary>
		/// Despite its name, this page holds the base-route list with the check-mark column; its
		/// Next button starts disabled and is enabled only once at least one route is ticked.
		/// </summary>
		private DevExpress.XtraWizard.WizardPage pageTransport;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.DateEdit dateEditStart;
		private DevExpress.XtraEditors.TextEdit textEditCodePostfix;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraWizard.WizardControl wizardControl1;
        /// <summary>
        /// Supplies the base routes; its GridView receives the check-mark column once rows first
        /// appear.
        /// </summary>
        private RouteBaseList routeBaseList1;
		/// <summary>
		/// Holds gridControl1, where a vehicle is picked for each new work route through the
		/// TransportId lookup column.
		/// </summary>
		private DevExpress.XtraWizard.WizardPage pageSelectTransport;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		/// <summary>
		/// Starts as the Route type so the designer can build columns; CreateRoutes replaces it
		/// with the list of new work routes, and the completion page and Finish cast it back to
		/// that list.
		/// </summary>
		private System.Windows.Forms.BindingSource routeBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colCode;
		private DevExpress.XtraGrid.Columns.GridColumn colTransportId;
		/// <summary>
		/// Vehicles for the lookup column, filled in the constructor only when the cache reports it
		/// has started.
		/// </summary>
		private System.Windows.Forms.BindingSource transportBindingSource;
		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryStatus;
		protected DevExpress.Utils.ImageCollection imageStatus;
		private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn colNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        // Флаг инициализации
		private bool init = false;
		// Список маршрутов для представления
		private List<Renvolix.Monitoring.Core.b2b.Route> list = null;
		/// <summary>
		/// Объект дополнительного контрола для выборки рабочих маршрутов
		/// </summary>
		private GridCheckMarks selection;
		#endregion

		#region .ctor

		/// <summary>
		/// Конструктор мастера создания рабочих маршрутов из базовых
		/// </summary>
		public RouteBaseToWorkWizard() {
			// Must run first, because every following line uses controls it creates.
			this.InitializeComponent();

			this.routeBaseList1.SetCommand(new CommandEventArgs ("Select"));

			// Событие для создания флажков выбора и привязка обработчика
			this.routeBaseList1.GridView.RowCountChanged += new EventHandler(GridView_RowCountChanged);

			// Инициализация списка транспортных средств
		    if (Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.IsStarted)
		        this.transportBindingSource.DataSource = Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetTransports(true);

		    // Инициализация списка статусов
			this.repositoryStatus.Items.AddRange(Utils.GetEntityStatus(true));

            // Ограничеваем мин. даты
            this.dateEditStart.Properties.MinValue = DateTime.Today;
            // Tomorrow is the default because ValidateRoute rejects a start already in the past,
            // so today usually fails once the base start hour has passed.
            this.dateEditStart.EditValue = DateTime.Today.AddDays(1);
        }

		#endregion

		#region Methods

        /// <summary>
        /// Обработчик создания чек маркеров
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void GridView_RowCountChanged(object sender, EventArgs e) {


            // RowCountChanged fires whenever the list reloads, but the check-mark column must be
            // attached only once, so this flag guards the setup.
            if (!init)
            {
                init = true;

                // Every existing column is locked so that, once the view is made editable, only
                // the check-mark column added afterwards can be changed.
                foreach (GridColumn c in routeBaseList1.GridView.Columns)
                    c.OptionsColumn.AllowEdit = false;

                // Without this the check-mark cells could not be toggled.
                routeBaseList1.GridView.OptionsBehavior.Editable = true;

                // Привязка
                selection = new GridCheckMarks(routeBaseList1.GridView);

                // Установка свойств колонки чекбоксов
                selection.CheckMarkColumn.VisibleIndex = 0;
                selection.CheckMarkColumn.OptionsColumn.FixedWidth = true;
                selection.CheckMarkColumn.ToolTip = "Выбрать";
                selection.CheckMarkColumn.Width = 44;

                // Привязываем обработчик на изменения
                selection.SelectionChanged += new EventHandler(selection_SelectionChanged);

            }
		}

        /// <summary>
        /// Создаем новую коллекцию рабочих маршрутов
        /// </summary>
        private void CreateRoutes()
        {
            // инициализируем коллекцию рабочих маршрутов
            this.list = new List<Renvolix.Monitoring.Core.b2b.Route>();

            // коллекция точек маршрута
            List<RoutePoint> points = null;

            // The whole list is rebuilt from scratch on every selection change and on every return
            // from the date page. Vehicles already chosen on the next page are lost then.
            for (int i = 0; i < this.selection.SelectedCount; i++)
            {
                // определяем базовый маршрут для копирования
                Renvolix.Monitoring.Core.b2b.Route baseRoute = (Renvolix.Monitoring.Core.b2b.Route)this.selection.GetSelectedRow(i);

                // создаем новый рабочий маршрут
                Renvolix.Monitoring.Core.b2b.Route newRoute = new Renvolix.Monitoring.Core.b2b.Route();

                // добавляем новый маршрут в коллекцию рабочих маршрутов
                list.Add(newRoute);

                // первичные параметры
                newRoute.AccountId = baseRoute.AccountId;
                // For example, base code "R12" with suffix "A" gives "R12 / A".
                newRoute.Code = string.Concat(baseRoute.Code, " / ", textEditCodePostfix.Text);
                newRoute.DriverId = baseRoute.DriverId;
                newRoute.EnumerationId = baseRoute.EnumerationId;
                newRoute.ParentRouteId = baseRoute.Id;
                newRoute.Status = EntityStatus.Ready;
                newRoute.WorkstationId = baseRoute.WorkstationId;
                newRoute.GroupId = baseRoute.GroupId;
                newRoute.CategoryId = baseRoute.CategoryId;
                newRoute.Type = Renvolix.Monitoring.Core.b2b.RouteType.Work;

                // определение смещений по дате
                int dayShift;
                // The finish keeps the base finish's local clock time and its day offset; a route
                // ending at 02:00 on the day after its start ends at 02:00 on the chosen day plus
                // that offset.
                DateTime baseRouteFinishDate;

                // The start takes the year, month and day from the chosen date and the hour and
                // minute from the base start in local time, drops seconds, then converts to UTC; a
                // base start at 08:30 gives 08:30 local on the chosen day.
                newRoute.StartDate = new DateTime(this.dateEditStart.DateTime.Year, this.dateEditStart.DateTime.Month, this.dateEditStart.DateTime.Day, baseRoute.StartDate.ToLocalTime().Hour, baseRoute.StartDate.ToLocalTime().Minute, 0, DateTimeKind.Local).ToUniversalTime();

				// преобразуем конечную дату (время и смещение дня)
				Utils.ConvertDateTimeToTimeAndDayShift (baseRoute.FinishDate.ToLocalTime (), out dayShift, out baseRouteFinishDate);
				// устанавливаем слайство (разницы между датами)
				newRoute.FinishDate = new DateTime (this.dateEditStart.DateTime.Year, this.dateEditStart.DateTime.Month, this.dateEditStart.DateTime.Day, baseRouteFinishDate.Hour, baseRouteFinishDate.Minute, 0, DateTimeKind.Local).AddDays (dayShift).ToUniversalTime ();

                // Zones are copied into new objects, so editing the work route leaves the base
                // route's zones untouched.
                List<GeoZone> geoZones = new List<GeoZone>();
                foreach (GeoZone geoZone in baseRoute.GeoZone)
                {
                    GeoZone newGeoZone = new GeoZone();
                    newGeoZone.X = geoZone.X;
                    newGeoZone.Y = geoZone.Y;
                    newGeoZone.Order = geoZone.Order;
                    geoZones.Add(newGeoZone);
                }
                // сортируем по порядку следования
                geoZones.Sort(new ZoneComparer());

                newRoute.GeoZone = geoZones.ToArray();

                // ============================================================
                // Создание точек маршрута
                // ============================================================
                points = new List<RoutePoint>();
                // Collects objects with the Delete status whose stops were left out.
                List<GeoObject> error_object = new List<GeoObject>();

                // Если коллекция точек не заполнена, заполняем
                if (baseRoute.Points == null)
                    baseRoute.Points = Singleton<Cache>.Instance.GetRoutePointsByRouteId(baseRoute.Id);


                // The base route's own Points may have just been filled from the cache above, so
                // that lookup runs only once per base route.
                foreach (RoutePoint basePoint in baseRoute.Points)
                {
                    Boolean currentDay = false;
                    // Выбираем только те точки маршрута, которые попадают в работу на текущую дату
                    switch (this.dateEditStart.DateTime.DayOfWeek)
                    {
                        // Only stops flagged for the chosen date's weekday are copied; a Friday
                        // start keeps the stops whose Friday flag is set.
                        case System.DayOfWeek.Monday:
                            currentDay = basePoint.Monday;
                            break;
                        case System.DayOfWeek.Tuesday:
                            currentDay = basePoint.Tuesday;
                            break;
                        case System.DayOfWeek.Wednesday:
                            currentDay = basePoint.Wednesday;
                            break;
                        case System.DayOfWeek.Thursday:
                            currentDay = basePoint.Thursday;
                            break;
                        case System.DayOfWeek.Friday:
                            currentDay = basePoint.Friday;
                            break;
                        case System.DayOfWeek.Saturday:
                            currentDay = basePoint.Saturday;
                            break;
                        case System.DayOfWeek.Sunday:
                            currentDay = basePoint.Sunday;
                            break;
                        default:
                            currentDay = false;
                            break;
                    }

                    // Stops for other weekdays are dropped without being recorded.
                    if (currentDay)
                    {
                        Boolean del_point = true;
                        // Проверяем объект на статус удален, удаляем запись из  набора
                        GeoObject geo_object = Singleton<Cache>.Instance.GetObjects().GetByKey(basePoint.ObjectId);
                        // A stop whose object has the Delete status is skipped and recorded
                        // instead of being copied. A stop whose object is gone is kept, and the
                        // route's check marks it as an error.
                        if (geo_object != null && geo_object.Status.Equals(EntityStatus.Delete))
                        {
                            del_point = false;
                            error_object.Add(geo_object);
                        }

                        // Корректируем данные точки маршрута
                        // при целесообразности удаляем её из коллекции
                        if (del_point)
                        {
                            // Entry windows are rebased the same way as the finish: local clock
                            // time on the chosen day plus the base day offset, then UTC.
                            int trackDayShiftFrom;
                            DateTime trackTimeFrom;

                            // определяем время и смещение в днях для время начала точки маршрутного задания
                            Utils.ConvertDateTimeToTimeAndDayShift(basePoint.EntryFrom.ToLocalTime(), out trackDayShiftFrom, out trackTimeFrom);

                            int trackDayShiftTo;
                            DateTime trackTimeTo;
                            // определяем время и смещение в днях для время окончания точки маршрутного задания
                            Utils.ConvertDateTimeToTimeAndDayShift(basePoint.EntryTo.ToLocalTime(), out trackDayShiftTo, out trackTimeTo);

                            RoutePoint point = new RoutePoint();
                            // A base window opening at 23:00 with offset 0 opens at 23:00 local on
                            // the chosen day.
                            point.EntryFrom = new DateTime(this.dateEditStart.DateTime.Year, this.dateEditStart.DateTime.Month, this.dateEditStart.DateTime.Day, trackTimeFrom.Hour, trackTimeFrom.Minute, 0, DateTimeKind.Local).AddDays(trackDayShiftFrom).ToUniversalTime();
                            point.EntryTo = new DateTime(this.dateEditStart.DateTime.Year, this.dateEditStart.DateTime.Month, this.dateEditStart.DateTime.Day, trackTimeTo.Hour, trackTimeTo.Minute, 0, DateTimeKind.Local).AddDays(trackDayShiftTo).ToUniversalTime();
                            // The copied order is temporary; after sorting, stops are renumbered
                            // from 0 so gaps left by skipped stops close.
                            point.Order = basePoint.Order;
                            point.ObjectId = basePoint.ObjectId;
                            point.On = basePoint.On;
                            point.Service = basePoint.Service;
                            point.ControlPoint = basePoint.ControlPoint;

                            points.Add(point);
                        }
                    }
                }

                if (error_object.Count > 0)
                {
                    string err_object = string.Empty;

                    foreach (GeoObject item in error_object)
                        err_object = err_object + "< " + item.Code + " >, ";

                    err_object = err_object.Trim(' ', ',');
                }

                // сортируем по порядку следования
                points.Sort(new RoutePointComparer());

                // Перенумеровываем пункты согласно
                // удаленным точкам
                for (int j = 0; j < points.Count; j++)
                    points[j].Order = j;

                newRoute.Points = points.ToArray();
            }

            // Rebinding refreshes the vehicle grid; any vehicles chosen earlier belonged to the
            // old route objects and are gone.
            this.routeBindingSource.DataSource = this.list;
        }

		/// <summary>
		/// Обработчик события изменения флагов выбора
		/// </summary>
		/// <param name="sender">Источник события</param>
		/// <param name="e">Аргументы</param>
		private void selection_SelectionChanged(object sender, EventArgs e) {
            // Если выбран хотябы один маршрут разрешаем переход
            pageTransport.AllowNext = (this.selection.SelectedCount > 0);

            // создаем маршруты в соответствии с выбранными базовыми маршрутами
            CreateRoutes();
		}

		/// <summary>
		/// Обработчик выбора страниц мастера
		/// </summary>
		/// <param name="sender">Источник события</param>
		/// <param name="e">Аргументы</param>
		private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e) {
			// The date and the suffix may have changed on the date page: the routes take them anew
			if(e.PrevPage == this.pagePeriod && e.Page == this.pageTransport && this.selection != null)
				CreateRoutes();
			// The summary runs after each arrival at the completion page, so going back and
			// returning validates again.
			if(e.Page == this.completionWizardPage1) {
				StringBuilder sb = new StringBuilder();
				// Lists the start day, then one line per route with its code, its vehicle number
				// if one is set, and its status text.
				sb.AppendFormat("Дата старта: {0:dd.MM.yyyy}\r\n\r\n", this.dateEditStart.DateTime);
				sb.Append("Создаваемые маршруты:\r\n");
                // обработка маршрутов
                if (this.routeBindingSource.DataSource != null)
                {
                    // The cast relies on CreateRoutes having replaced the designer's type value;
                    // the route page allows Next only after a tick change, and each change runs
                    // CreateRoutes.
                    foreach (Renvolix.Monitoring.Core.b2b.Route route in (List<Renvolix.Monitoring.Core.b2b.Route>)this.routeBindingSource.DataSource)
                    {
                        // Validation runs each time the completion page is shown. A route that
                        // fails gets the Error status, and one that passes is set back to Ready.
                        route.Status = this.ValidateRoute(route) ? EntityStatus.Ready : EntityStatus.Error;

                        sb.AppendFormat(" - {0}", route.Code);

                        // Routes without a vehicle are listed without a number and fail
                        // validation, since the transport lookup stays null.
                        if (route.TransportId.HasValue)
                            sb.AppendFormat(", ТС {0}", Singleton<Cache>.Instance.GetTransports(true).GetByKey(route.TransportId.Value).Number);

                        sb.AppendFormat(" ({0})\r\n", Utils.GetStatus(route.Status));
                    }
                }
				this.txtMemo.Text = sb.ToString();
			}
		}

		
		/// <summary>
		/// проверка корректности свойств маршрута
		/// </summary>
		/// <param name="route">Маршрут для проверки</param>
		/// <returns>true - маршрут может быть сохранен</returns>
		public bool ValidateRoute(Renvolix.Monitoring.Core.b2b.Route route) {
			// признак успешности проверки маршрута
			bool result = true;

			// регулярное выражение для проверки строк
			Regex regularExpression = new Regex("^.{1,}$");

			// проверка нименования маршрута/код
			if(string.IsNullOrEmpty(route.Code) == true)
				result = false;
			else if(regularExpression.IsMatch(route.Code) == false)
				result = false;

			if(result == false)
				return result;


			// After the code check, the chain stops at the first failure: start before finish,
			// start not in the past, category found and Ready, workstation found and Ready,
			// vehicle found and Ready, no clash, then valid stops. The group is looked up but no
			// check uses it.
			Group group = null;
			Workstation workstation = null;
			Transport transport = null;
			Category category = null;

			if(route.GroupId != null)
				group = Singleton<Cache>.Instance.GetGroups().GetByKey(route.GroupId.Value);
			if(route.WorkstationId != null)
				workstation = Singleton<Cache>.Instance.GetWorkstations().GetByKey(route.WorkstationId.Value);
			if(route.TransportId != null)
				transport = Singleton<Cache>.Instance.GetTransports(true).GetByKey(route.TransportId.Value);
			if(route.CategoryId != null)
				category = Singleton<Cache>.Instance.GetCategories().GetByKey(route.CategoryId.Value);

			// сравнение дат начала и конца маршрута
			if(route.StartDate >= route.FinishDate)
				result = false;
			else if(route.StartDate < DateTime.UtcNow)
				result = false;
			else if(category == null)
				result = false;
			else if(category.Status != EntityStatus.Ready)
				result = false;
			else if(workstation == null)
				result = false;
			else if(workstation.Status != EntityStatus.Ready)
				result = false;
			else if(transport == null)
				result = false;
			else if(transport.Status != EntityStatus.Ready)
				result = false;
			else {
				// формирование списка уже существующих маршрутов в мониторинге + новые маршруты
				List<Renvolix.Monitoring.Core.b2b.Route> listRoute = new List<Renvolix.Monitoring.Core.b2b.Route>();
				// Clashes are searched among routes already in monitoring, routes not yet started,
				// and every new route from this wizard, including the one being checked.
				foreach(Renvolix.Monitoring.Core.b2b.Route r in Singleton<Cache>.Instance.GetRoutesInMonitoring())
					listRoute.Add(r);
				foreach(Renvolix.Monitoring.Core.b2b.Route r in Singleton<Cache>.Instance.GetRoutesNotStarted())
					listRoute.Add(r);
				// Null until CreateRoutes has run at least once.
				if (list != null)
					listRoute.AddRange(list);

				// поиск пересечения маршрутов для одного транспортного средства
				foreach(Renvolix.Monitoring.Core.b2b.Route r in listRoute) {
					// Two intervals clash when the other route starts before this one finishes and
					// finishes at or after this one starts; a route ending at 12:00 clashes with
					// one starting at 12:00.
					if(r.StartDate < route.FinishDate && r.FinishDate >= route.StartDate)
						if(r.TransportId == transport.Id)
							if(r.Id != route.Id || (route.Id == Guid.Empty && r.Code != route.Code))
								if(r.Status == EntityStatus.Ready) {
							// Only other routes of the same vehicle with Ready status count.
							// Because the completion loop stores Error on routes that fail, a
							// route found invalid earlier in that loop no longer blocks later
							// ones. A new route with an empty Id is skipped when it has the same
							// code, so it is not compared with itself.
							result = false;
							break;
						}
				}
				if(result == true) {
					// Stops are checked only when every route-level check has passed.
					result = ValidateObjects(route.Points, route.StartDate, route.FinishDate);
				}
			}
			return result;
		}

		/// <summary>
		/// проверка корректности свойств набора объектов маршрута
		/// </summary>
		/// <param name="Points">Коллекция объектов на которых нужно проверить корректность</param>
		/// <param name="start">Дата начала маршрута</param>
		/// <param name="finish">Дата окончания маршрута</param>
		/// <returns>true - можно сохранить</returns>
		public bool ValidateObjects(RoutePoint[] Points, DateTime start, DateTime finish) {
			// признак успешности проверки объектов маршрута
			bool result = true;

			// проверка на наличие объектов
			if(Points.Length == 0)
				result = false;

			// проверка объектов в час работы
			// сравнение с датами начала и конца маршрута
			for(int i = 0 ; i < Points.Length ; i++) {
				// The first failing stop ends the loop, since a single failure is enough.
				RoutePoint routePoint = Points[i];

				// получаем объек из кеша
				GeoObject currentGeoObject = Singleton<Cache>.Instance.GetObjects().GetByKey(routePoint.ObjectId);

				// Stops whose object is missing from the cache or is not Ready fail; CreateRoutes
				// keeps stops whose object is missing, so they are rejected here.
				if(currentGeoObject == null || currentGeoObject.Status != EntityStatus.Ready) {
					result = false;
					break;
				}

				// An empty window, with From equal to To, passes; only a reversed one fails.
				if(routePoint.EntryFrom > routePoint.EntryTo) {
					result = false;
					break;
				}

				// Both window ends must lie within the route's interval, bounds included; for a
				// route from 08:00 to 17:00, a stop from 16:30 to 17:30 fails.
				if(routePoint.EntryFrom < start
					|| routePoint.EntryFrom > finish
					|| routePoint.EntryTo < start
					|| routePoint.EntryTo > finish) {
					result = false;
					break;
				}
			}
			
			// An empty stop array returns false because the loop never runs to reset it.
			return result;
		}


		/// <summary>
		/// Обработчик нажатия кнопки "Готово"
		/// </summary>
		/// <param name="sender">Источник события</param>
		/// <param name="e">Аргументы</param>
		private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
		{
            // The wait dialog stays open while saving and is closed in finally whether or not a
            // save throws.
            DevExpress.Utils.WaitDialogForm wf = new DevExpress.Utils.WaitDialogForm("Идет сохранение данных.", Texts.Text_Waiting);

            try
            {
                // Routes are saved in list order, including those marked Error on the completion
                // page; an exception stops at that route and leaves the ones already saved in
                // place.
                foreach (Renvolix.Monitoring.Core.b2b.Route item in (List<Renvolix.Monitoring.Core.b2b.Route>)this.routeBindingSource.DataSource)
                    Singleton<Cache>.Instance.SaveRoute(item);
            }
            catch (Exception ex)
            {
                wf.Close();
                // Shown after the wait dialog is closed so that the error is not hidden behind it.
                new Error("Ошибка создания маршрута", ex).ShowDialog();
            }
            finally
            {
                wf.Close();
            }
            // The form closes after saving, on success and on failure alike.
            this.Close();
		}

		/// <summary>
		/// Обработчик валидации страниц мастера
		/// </summary>
		/// <param name="sender">Источник события</param>
		/// <param name="e">Аргументы</param>
		private void pagePeriod_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			// Leaving the date page requires a non-empty suffix; a suffix of only spaces passes,
			// and the editor allows at most 30 characters.
			e.Valid = !string.IsNullOrEmpty(this.textEditCodePostfix.Text);
			if(string.IsNullOrEmpty(this.textEditCodePostfix.Text))
				e.ErrorText = "Укажите дополнение к названию";
		}


		/// <summary>
		/// Обработчик нажатия кнопки "Отмена"
		/// </summary>
		/// <param name="sender">Источник события</param>
		/// <param name="e">Аргументы</param>
		private void wizardControl1_CancelClick(object sender, CancelEventArgs e)
		{
			// Закрываемся
			this.Close();
		}
		#endregion


		#region FormDesigner

		#region Fields

		// Контейнер для контролов
		private System.ComponentModel.IContainer components = null;

		#endregion


		#region Methods

		/// <summary>
		/// Очистка ресурсов
		/// </summary>
		/// <param name="disposing">Признак ручного вызова</param>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer-created components, such as the binding sources and image
			// collection, only on an explicit dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Инициализация контролов визуализации
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteBaseToWorkWizard));
			this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
			this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
			this.pagePeriod = new DevExpress.XtraWizard.WizardPage();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
			this.textEditCodePostfix = new DevExpress.XtraEditors.TextEdit();
			this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
			this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
			this.pageTransport = new DevExpress.XtraWizard.WizardPage();
            this.routeBaseList1 = new RouteBaseList();
			this.pageSelectTransport = new DevExpress.XtraWizard.WizardPage();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.routeBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTransportId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.transportBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.repositoryStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.imageStatus = new DevExpress.Utils.ImageCollection(this.components);
			this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
			this.wizardControl1.SuspendLayout();
			this.pagePeriod.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCodePostfix.Properties)).BeginInit();
			this.completionWizardPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
			this.pageTransport.SuspendLayout();
			this.pageSelectTransport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.routeBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.transportBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
			this.SuspendLayout();
			// 
			// wizardControl1
			// 
			this.wizardControl1.AllowTransitionAnimation = false;
			this.wizardControl1.CancelText = "Отмена";
			this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
			this.wizardControl1.Controls.Add(this.pagePeriod);
			this.wizardControl1.Controls.Add(this.completionWizardPage1);
			this.wizardControl1.Controls.Add(this.pageTransport);
			this.wizardControl1.Controls.Add(this.pageSelectTransport);
			this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardControl1.FinishText = "Готово";
			this.wizardControl1.Location = new System.Drawing.Point(0, 0);
			this.wizardControl1.Name = "wizardControl1";
			this.wizardControl1.NextText = "&Далее >";
			this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.pagePeriod,
            this.pageTransport,
            this.pageSelectTransport,
            this.completionWizardPage1});
			this.wizardControl1.PreviousText = "< &Назад";
			this.wizardControl1.Size = new System.Drawing.Size(637, 395);
			this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
			this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
			this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
			// 
			// welcomeWizardPage1
			// 
			this.welcomeWizardPage1.IntroductionText = "Зададим Вам несколько вопросов необходымых для формирования отчета";
			this.welcomeWizardPage1.Name = "welcomeWizardPage1";
			this.welcomeWizardPage1.ProceedText = "Для продолжения, нажмите Далее";
			this.welcomeWizardPage1.Size = new System.Drawing.Size(420, 239);
			this.welcomeWizardPage1.Text = "Добро пожаловать в формирователь отчета по пробегу";
			this.welcomeWizardPage1.Visible = false;
			// 
			// pagePeriod
			// 
			this.pagePeriod.AllowBack = false;
			this.pagePeriod.Controls.Add(this.labelControl2);
			this.pagePeriod.Controls.Add(this.labelControl1);
			this.pagePeriod.Controls.Add(this.dateEditStart);
			this.pagePeriod.Controls.Add(this.textEditCodePostfix);
			this.pagePeriod.DescriptionText = "Укажите дату старта и префикс для наименования маршрута";
			this.pagePeriod.Name = "pagePeriod";
			this.pagePeriod.Size = new System.Drawing.Size(605, 250);
			this.pagePeriod.Text = "Выбор даты маршрута";
			this.pagePeriod.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pagePeriod_PageValidating);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(3, 32);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(117, 13);
			this.labelControl2.TabIndex = 12;
			this.labelControl2.Text = "Дата старта маршрута";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(3, 6);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(149, 13);
			this.labelControl1.TabIndex = 11;
			this.labelControl1.Text = "Дополнение к наименованию";
			// 
			// dateEditStart
			// 
			this.dateEditStart.EditValue = null;
			this.dateEditStart.Location = new System.Drawing.Point(167, 29);
			this.dateEditStart.Name = "dateEditStart";
			this.dateEditStart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dateEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEditStart.Size = new System.Drawing.Size(264, 20);
			this.dateEditStart.TabIndex = 10;
			// 
			// textEditCodePostfix
			// 
			this.textEditCodePostfix.Location = new System.Drawing.Point(167, 3);
			this.textEditCodePostfix.Name = "textEditCodePostfix";
			this.textEditCodePostfix.Properties.MaxLength = 30;
			this.textEditCodePostfix.Size = new System.Drawing.Size(264, 20);
			this.textEditCodePostfix.TabIndex = 9;
			// 
			// completionWizardPage1
			// 
			this.completionWizardPage1.Controls.Add(this.txtMemo);
			this.completionWizardPage1.FinishText = "Проверьте параметры маршрутов: ";
			this.completionWizardPage1.Name = "completionWizardPage1";
			this.completionWizardPage1.ProceedText = "Для создания маршрутов нажмите Готово";
			this.completionWizardPage1.Size = new System.Drawing.Size(420, 262);
			this.completionWizardPage1.Text = "Завершение создания маршрутов";
			// 
			// txtMemo
			// 
			this.txtMemo.Location = new System.Drawing.Point(0, 24);
			this.txtMemo.Name = "txtMemo";
			this.txtMemo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
			this.txtMemo.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Blue;
			this.txtMemo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txtMemo.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.txtMemo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.txtMemo.Properties.ReadOnly = true;
			this.txtMemo.Size = new System.Drawing.Size(373, 203);
			this.txtMemo.TabIndex = 0;
			// 
			// pageTransport
			// 
			this.pageTransport.AllowNext = false;
			this.pageTransport.Controls.Add(this.routeBaseList1);
			this.pageTransport.DescriptionText = "Укажите базовые маршруты";
			this.pageTransport.Name = "pageTransport";
			this.pageTransport.Size = new System.Drawing.Size(605, 250);
			this.pageTransport.Text = "Выбор маршрутов";
			// 
			// routeBaseList1
			// 
			this.routeBaseList1.CanDelete = false;
			this.routeBaseList1.CurrentItem = null;
			this.routeBaseList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.routeBaseList1.EditMode = false;
			this.routeBaseList1.IsActive = false;
			this.routeBaseList1.IsWindow = false;
			this.routeBaseList1.Location = new System.Drawing.Point(0, 0);
			this.routeBaseList1.Name = "routeBaseList1";
			this.routeBaseList1.ReadOnly = false;
			this.routeBaseList1.Size = new System.Drawing.Size(605, 250);
			this.routeBaseList1.TabIndex = 0;
			this.routeBaseList1.Title = null;
			// 
			// pageSelectTransport
			// 
			this.pageSelectTransport.Controls.Add(this.gridControl1);
			this.pageSelectTransport.DescriptionText = "Укажите транспортные средства";
			this.pageSelectTransport.Name = "pageSelectTransport";
			this.pageSelectTransport.Size = new System.Drawing.Size(605, 250);
			this.pageSelectTransport.Text = "Выбор транспортных средств";
			// 
			// gridControl1
			// 
			this.gridControl1.DataSource = this.routeBindingSource;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEdit1});
			this.gridControl1.Size = new System.Drawing.Size(605, 250);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// routeBindingSource
			// 
			this.routeBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Route);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colTransportId});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsCustomization.AllowGroup = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
			this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCode, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// colCode
			// 
			this.colCode.Caption = "Название маршрута";
			this.colCode.FieldName = "Code";
			this.colCode.Name = "colCode";
			this.colCode.Visible = true;
			this.colCode.VisibleIndex = 0;
			// 
			// colTransportId
			// 
			this.colTransportId.Caption = "Транспортное средство";
			this.colTransportId.ColumnEdit = this.repositoryItemGridLookUpEdit1;
			this.colTransportId.FieldName = "TransportId";
			this.colTransportId.Name = "colTransportId";
			this.colTransportId.Visible = true;
			this.colTransportId.VisibleIndex = 1;
			// 
			// repositoryItemGridLookUpEdit1
			// 
			this.repositoryItemGridLookUpEdit1.AutoHeight = false;
			this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemGridLookUpEdit1.DataSource = this.transportBindingSource;
			this.repositoryItemGridLookUpEdit1.DisplayMember = "Number";
			this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
			this.repositoryItemGridLookUpEdit1.NullText = "< не выбрано >";
			this.repositoryItemGridLookUpEdit1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus});
			this.repositoryItemGridLookUpEdit1.ValueMember = "Id";
			this.repositoryItemGridLookUpEdit1.View = this.repositoryItemGridLookUpEdit1View;
			// 
			// transportBindingSource
			// 
			this.transportBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Transport);
			// 
			// repositoryStatus
			// 
			this.repositoryStatus.AutoHeight = false;
			this.repositoryStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryStatus.Name = "repositoryStatus";
			this.repositoryStatus.SmallImages = this.imageStatus;
			// 
			// imageStatus
			// 
			this.imageStatus.ImageSize = new System.Drawing.Size(10, 10);
			this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
			// 
			// repositoryItemGridLookUpEdit1View
			// 
			this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colStatus});
			this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
			this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.repositoryItemGridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// colNumber
			// 
			this.colNumber.Caption = "Гос. номер";
			this.colNumber.FieldName = "Number";
			this.colNumber.Name = "colNumber";
			this.colNumber.Visible = true;
			this.colNumber.VisibleIndex = 0;
			// 
			// colStatus
			// 
			this.colStatus.Caption = "Статус";
			this.colStatus.ColumnEdit = this.repositoryStatus;
			this.colStatus.FieldName = "Status";
			this.colStatus.Name = "colStatus";
			this.colStatus.Visible = true;
			this.colStatus.VisibleIndex = 1;
			// 
			// RouteBaseToWorkWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(637, 395);
			this.Controls.Add(this.wizardControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "RouteBaseToWorkWizard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Создание рабочих маршрутов из базовых";
			((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
			this.wizardControl1.ResumeLayout(false);
			this.pagePeriod.ResumeLayout(false);
			this.pagePeriod.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCodePostfix.Properties)).EndInit();
			this.completionWizardPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
			this.pageTransport.ResumeLayout(false);
			this.pageSelectTransport.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.routeBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.transportBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
