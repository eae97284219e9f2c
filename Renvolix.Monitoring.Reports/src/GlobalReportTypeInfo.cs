/*
 * Builds a lookup from each registered ReportType value to a ReportTypeInfo that holds a display
 * title, a one-line description and, for most entries, an image from the project resources.
 * Callers reach it through Instance, which creates the single object on first use. The private
 * constructor fills the shared dictionary, and Get then reads from it by key. Nothing adds or
 * removes entries after construction, so the constructor alone fixes the set of report types Get
 * can answer.
 */
using System.Collections.Generic;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.Monitoring.Reports.Properties;


namespace Renvolix.Monitoring.Reports
{
    /// <summary>
    /// With no access modifier the class is internal, so only code in this assembly can use it. Its
    /// constructor is private, so the only way to obtain an object is the Instance property.
    /// </summary>
    class GlobalReportTypeInfo
    {
        /// <summary>
        /// Holds the object handed out by Instance; it stays null until the first read of that
        /// property.
        /// </summary>
        static GlobalReportTypeInfo instance;
        /// <summary>
        /// Shared across the type but assigned inside the instance constructor, so the Instance
        /// path must run before list holds anything that Get can read.
        /// </summary>
        static Dictionary<ReportType, ReportTypeInfo> list;

        /// <summary>
        /// Creates a fresh dictionary and registers 31 report types, one Add per type.
        /// Dictionary.Add throws ArgumentException on a repeated key, so registering the same
        /// ReportType twice would make the first Instance read fail.
        /// </summary>
        GlobalReportTypeInfo()
        {
            list = new Dictionary<ReportType, ReportTypeInfo>();


            // Each entry passes a title, a description and a resource image to ReportTypeInfo.
            // Reusing rti for every entry works because Add has already stored the previous entry
            // before rti is pointed at a new one.
            ReportTypeInfo rti = new ReportTypeInfo("ПРОБЕГ ПО СУТКАМ",
                                                    "Контроль пробега и расхода топлива транспортных средств",
                                                    Resources.report_run);
            list.Add(ReportType.ТоталРан, rti);
            
            // report_run is shared with the first entry and two later ones (ТоталРанEx and
            // Odometer), so the image alone does not identify a report type.
            rti = new ReportTypeInfo("СУММАРНЫЙ ОТЧЕТ",
                                    "Анализ движения транспортного средства",
                                    Resources.report_run);
            list.Add(ReportType.Total, rti);

            rti = new ReportTypeInfo("КОНТРОЛЬ СКОРОСТИ",
                                    "Контроль скоростного режима транспортных средств",
                                    Resources.icon_speed);
            list.Add(ReportType.Speed, rti);

            rti = new ReportTypeInfo("ПЕРЕМЕЩЕНИЯ",
                                    "Контроль перемещений транспортных средств",
                                    Resources.перемещения);
            list.Add(ReportType.Move, rti);

            rti = new ReportTypeInfo("СТОЯНКИ",
                                    "Контроль остановок транспортных средств",
                                    Resources.стоянки);
            list.Add(ReportType.Park, rti);

            rti = new ReportTypeInfo("УСКОРЕНИЯ И ТОРМОЖЕНИЯ",
                                    "Контроль резкого ускорения/ торможения транспортных средств",
                                    Resources.icon_speed_up);
            list.Add(ReportType.Agr, rti);

            rti = new ReportTypeInfo("ЗАЕЗДЫ В ОБЪЕКТЫ",
                                    "Контроль заезда транспортных средств в Объекты",
                                    Resources.icon_arrivalInObject);
            list.Add(ReportType.Zd, rti);

            rti = new ReportTypeInfo("КОНТРОЛЬ МАРШРУТА",
                                    "Контроль движения транспортных средств",
                                    Resources.контроль_маршрута);
            list.Add(ReportType.Kmarsh, rti);

            rti = new ReportTypeInfo("МАРШРУТНЫЙ ЛИСТ",
                                    "Контроль выполнения маршрутов",
                                    Resources.марш_лист);
            list.Add(ReportType.Marsh, rti);

            rti = new ReportTypeInfo("ЗАВЕРШЕННЫЕ МАРШРУТЫ",
                        "Анализ завершенных маршрутов",
                        Resources.зав_маршруты);
            list.Add(ReportType.FinMarsh, rti);

            rti = new ReportTypeInfo("КОЛИЧЕСТВО ОБЪЕКТОВ",
                                    "Количество объектов в заданной области на карте",
                                    Resources.кол_объектов);
            list.Add(ReportType.KolObj, rti);

            rti = new ReportTypeInfo("ОБЪЕКТЫ ПО ТИПАМ",
                                    "Объекты по типам", 
                                    Resources.кол_объектов);
            list.Add(ReportType.ObjPoTipam, rti);

            rti = new ReportTypeInfo("ПОТЕРЯ GPS-СИГНАЛА",
                                    "Контроль отсутствия GPS-сигнала",
                                    Resources.icon_lossGPS);
            list.Add(ReportType.Pgps, rti);

            rti = new ReportTypeInfo("ВЫКЛЮЧЕНИЕ БК",
                                    "Контроль выключения борткомплекта на ТС",
                                    Resources.icon_off);
            list.Add(ReportType.Boff, rti);

            rti = new ReportTypeInfo("ДАТЧИКИ ТС",
                        "Контроль состояния датчиков ТС",
                        Resources.датчики);
            list.Add(ReportType.Sost, rti);

            // This entry and the next share the same description and icon_fuel image; only the
            // title tells the two fuel reports apart.
            rti = new ReportTypeInfo("ДАТЧИК ТОПЛИВА по времени",
                                    "Контроль расхода топлива транспортных средств",
                                    Resources.icon_fuel);
            list.Add(ReportType.UrovTopl, rti);

            rti = new ReportTypeInfo("ДАТЧИК ТОПЛИВА по расстоянию",
                                    "Контроль расхода топлива транспортных средств",
                                    Resources.icon_fuel);
            list.Add(ReportType.UrovToplByDistance, rti);

            rti = new ReportTypeInfo("КОНТРОЛЬ ТЕМПЕРАТУРЫ",
                                    "Контроль внешнего датчика температуры",
                                    Resources.температура);
            list.Add(ReportType.Temp, rti);

            rti = new ReportTypeInfo("КОНТРОЛЬ АККУМУЛЯТОРА",
                                    "Контроль напряжения на аккумуляторе",
                                    Resources.температура);
            // Reuses the температура image, as do Temp, Analog and ExternalSensors.
            list.Add(ReportType.power, rti);

            rti = new ReportTypeInfo("ПЛАН ЗАЯВОК",
                                    "Контроль выполнения заявок",
                                    Resources.План_график_заявок);
            list.Add(ReportType.PlanZayavok, rti);

            rti = new ReportTypeInfo("ВЫПОЛНЕННЫЕ ЗАЯВКИ",
                                    "Статистика выполнения заявок",
                                     Resources.Выполненные_заявки);

            list.Add(ReportType.FinishedZayavki, rti);

            rti = new ReportTypeInfo("УРОВНИ GSM-СИГНАЛА",
                        "Контроль уровня GSM-сигнала",
                         Resources.icon_signalLevel);
                         
            list.Add(ReportType.GSMRange, rti);
            

            rti = new ReportTypeInfo("АНАЛОГОВЫЙ ДАТЧИК",
                                    "Контроль внешнего аналогово датчика",
                                    Resources.температура);
            list.Add(ReportType.Analog, rti);
            

            rti = new ReportTypeInfo("ВНЕШНИЕ ДАТЧИКИ 1-Wire",
                                    "Контроль внешних датчиков",
                                    Resources.температура);
            list.Add(ReportType.ExternalSensors, rti);

            // Built with the two-argument ReportTypeInfo constructor, so no image is passed for
            // this type or for OBD below; what the image holds then depends on that overload.
            rti = new ReportTypeInfo("МОТОЧАСЫ",
                                    "Контроль времени работы ТС");
            list.Add(ReportType.MonHours, rti);


            rti = new ReportTypeInfo("OBD",
                                    "Отчет по OBD");
            list.Add(ReportType.OBD, rti);


            rti = new ReportTypeInfo("Эксклюзивный расход",
                                    "Контроль пробега и расхода топлива транспортных средств расширенный",
                                    Resources.report_run);
            list.Add(ReportType.ТоталРанEx, rti);


            rti = new ReportTypeInfo("Одометр",
                                    "Отчет по одометру по дням",
                                    Resources.report_run);
            list.Add(ReportType.Odometer, rti);


            rti = new ReportTypeInfo("ПРЕВЫШЕНИЕ ВРЕМЕНИ СТОЯНКИ",
                                    "Отчет о превышении времени стоянки на объекте",
                                    Resources.стоянки);
            list.Add(ReportType.ParkingOutZdThanHoursCount, rti);

            rti = new ReportTypeInfo("GPS метки",
                                    "Контроль параметров и работы GPS меток",
                                    Resources.compass);
            list.Add(ReportType.GPSmarksReport, rti);

            rti = new ReportTypeInfo("Работа по сменам",
                                   "Контроль работы техники по сменам",
                                    Resources.icon_speed);
            // Reuses the icon_speed image of the Speed entry.
            list.Add(ReportType.ShiftsTechnics, rti);



        } // конструктор

        /// <summary>
        /// Creates the object on the first read and returns that same object afterwards. The
        /// constructor, and with it the filling of list, therefore runs only on that first read.
        /// </summary>
        public static GlobalReportTypeInfo Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GlobalReportTypeInfo();
                }
                return instance;
            }
        } // Instance

        /// <summary>
        /// Indexes the dictionary directly, so a ReportType that the constructor did not register
        /// raises KeyNotFoundException rather than returning null. For example,
        /// Get(ReportType.Speed) returns the entry registered with the icon_speed image.
        /// </summary>
        public ReportTypeInfo Get(ReportType type)
        {
            return list[type];
        } // Get
    } // class GlobalReportTypeInfo
} // namespace Renvolix.Monitoring.Reports
