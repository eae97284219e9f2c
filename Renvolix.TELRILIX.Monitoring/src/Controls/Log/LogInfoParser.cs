/*
 * Turns one XML telemetry record into readable multi-line text. GetFormattedString walks the
 * direct children of the root element and writes each one back as a tag with its raw text. It then
 * adds a decoded value chosen by the element name: hex-encoded ASCII, byte-swapped 16-bit numbers,
 * plain hex integers, binary masks, 1-Wire identifiers or labelled bit flags. The private helpers
 * only take text in and hand values or text back, so the class keeps no state between calls, and
 * the label lists are rebuilt on every property read. GetValueForSecurityStateFlags and
 * GetValueForAccidentControllers build on GetValueThirdBrench and GetValueSecondBrench, and
 * GetParsingString formats what ParsingNumber returns.
 */
namespace Renvolix.TELRILIX.Monitoring.Controls.Log
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;

    public class LogInfoParser
    {
        /// <summary>
        /// Sensor indexes whose E50 values are read as hex-encoded ASCII text rather than as a
        /// number: 1–5, 7–9, 40–44, 50–54, 60–64, 95, 125, 130 and 132, 27 in all. A new list and
        /// array are built on each read, which includes once per E50 element in GetFormattedString.
        /// </summary>
        private int[] NumbersE50
        {
            get
            {
                var result = new List<int>();
                result.AddRange(Enumerable.Range(1, 5));
                // Enumerable.Range takes a start and a count, not an end, so Range(7, 3) adds 7, 8
                // and 9, and Range(40, 5) adds 40 to 44.
                result.AddRange(Enumerable.Range(7, 3));
                result.AddRange(Enumerable.Range(40, 5));
                result.AddRange(Enumerable.Range(50, 5));
                result.AddRange(Enumerable.Range(60, 5));
                result.Add(95);
                result.Add(125);
                result.Add(130);
                result.Add(132);

                return result.ToArray();
            }
        }

        /// <summary>
        /// Labels for the 24 bits of the security-state value, in BitArray index order; an empty
        /// string marks a bit that is not printed. The entry count must stay 24 to match the three
        /// bytes GetValueForSecurityStateFlags turns into bits, or that method prints only its
        /// heading.
        /// </summary>
        private List<string> SecutityStateFlags
        {
            get
            {
                var result = new List<string>
                {
                    "зажигание",
                    "заводская сигнализация активирована (находится в режиме тревоги)",
                    "автомобиль закрыт с заводского пульта управления",
                    "ключ в замке зажигания",
                    "динамическое зажигание",
                    "пассажирская дверь открыта",
                    "открыты задние пассажирские двери",
					"",
                    "дверь водителя открыта",
                    "открыты двери пассажира",
                    "крышка багажника открыта",
                    "капот открыт",
                    "задействован ручной тормоз (информация доступна только с вкл. зажиганием)",
                    "задействован ножной тормоз (информация доступна только с вкл. зажиганием)",
                    "двигатель работает (информация доступна только с вкл. зажиганием)",
                    "включена задняя передача",
                    "автомобиль был закрыт с заводского пульта управления",
                    "автомобиль был открыт с заводского пульта управления",
                    "крышка багажника была открыта с заводского пульта управления",
                    "модуль отправил сигнал перепостановки в охрану",
                    "CAN-модуль вошел в режим «sleep»",
                    "",
                    "",
                    ""
                };
                return result;
            }
        }

        /// <summary>
        /// Labels for the 32 bits of the accident-controller value, in BitArray index order, with
        /// empty strings for bits that are not printed. The entry count must stay 32 to match the
        /// four bytes GetValueForAccidentControllers turns into bits.
        /// </summary>
        private List<string> AccidentControllers
        {
            get
            {
                var result = new List<string>
                {
                    "СТОП",
                    "Давление / уровень масла",
                    "Температура / уровень хладагентаo",
                    "Система ручного тормоза",
                    "Зарядка батареи",
                    "AIRBAG (подушка безопасности)",
                    "",
                    "",
                    "ПРОВЕРЬТЕ ДВИГАТЕЛЬ",
                    "Неисправность освещения",
                    "Низкое давление воздуха в шине",
                    "Изношенные тормозные колодки",
                    "Предупреждение",
                    "ABS (антиблокировочная система)",
                    "Низкий уровень топлива",
                    "",
                    "ESP (Электронный регулятор устойчивости)",
                    "Индикатор запальной свечи",
                    "FAP (Фильтр макрочастиц)",
                    "Электрическая регулировка давления",
                    "Габаритные огни",
                    "Ближний свет фар",
                    "Дальний свет фар",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "Ремень безопасности пассажира",
                    "Ремень безопасности водителя"
                };
                return result;
            }
        }

        /// <summary>
        /// Returns the formatted text for one XML record. A null or empty input gives an empty
        /// string, and a document without child nodes is returned as given. Every element line
        /// starts with the tag and its inner text, so the raw data stays visible next to its
        /// decoded form.
        /// </summary>
        public string GetFormattedString(string xml)
        {
            var result = new StringBuilder();
            if (!string.IsNullOrEmpty(xml))
            {
                var xmlDocument = new XmlDocument();
                // LoadXml throws XmlException on malformed input; nothing here catches it, so the
                // exception reaches the caller.
                xmlDocument.LoadXml(xml);
                // When the loaded document has no children, the original text is returned
                // unchanged and no heading is written.
                if (xmlDocument.HasChildNodes)
                {
                    // Only the root element of the document is read. A leading XML declaration is
                    // not an element, so it is passed over.
                    var rootNode = xmlDocument.DocumentElement;
                    // A single heading line comes first. Each child then adds its own line, except
                    // a C58 element whose code matches no case.
                    result.AppendFormat("Сенсоры {0}", Environment.NewLine);
                    //установленные сенсоры
                    foreach (XmlNode firstLevelNode in rootNode.ChildNodes)
                    {
                        // The name tests run in this order, and the first match wins. The
                        // three-character prefixes E50, E6C and C58 are claimed before the
                        // one-letter A, B, C, D, F and W tests below, so a C58 name never reaches
                        // the CAN branch. Only the start of the name is anchored, and the index is
                        // read from its last two characters. Text and comment children are named
                        // "#text" and "#comment", so they match no pattern and fall to the final
                        // else.
                        if (Regex.IsMatch(firstLevelNode.Name, @"^E50\w\w"))
                        {
                            //значения параметров датчиков
                            if (int.TryParse(firstLevelNode.Name.Substring(firstLevelNode.Name.Length - 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int sensorIndex))
                            {
                                // Example: "E5032" ends in "32", which is 0x32 = 50. That is in
                                // the list, so the value is read as ASCII and labelled P050.
                                // "E5006" gives 6, which is not in the list, so the value goes to
                                // ParsingNumber.
                                if (NumbersE50.Contains(sensorIndex))
                                {
                                    string str = "";
                                    // The inner text must consist of pairs of hex digits, because
                                    // each step reads characters i and i + 1 and turns the pair
                                    // into one character.
                                    for (int i = 0; i < firstLevelNode.InnerText.Length; i += 2)
                                    {
                                        string val = firstLevelNode.InnerText[i].ToString() + firstLevelNode.InnerText[i + 1].ToString();
                                        // A hex pair parses to a value from 0 to 255. GetBytes
                                        // spreads it over four bytes with zeros in the other
                                        // three, ASCII turns them into the character plus three
                                        // NULs, and Replace drops the NULs. Example: "3132" gives
                                        // '1' then '2', so str is "12". A pair of "00" adds
                                        // nothing, and a pair above 7F comes out as '?'.
                                        str += System.Text.Encoding.ASCII.GetString(BitConverter.GetBytes(int.Parse(val, NumberStyles.HexNumber))).Replace("\0", "");
                                    }
                                    // {2:000} pads the index to three digits, so index 7 prints as
                                    // P007.
                                    result.AppendFormat("<{0}>{1}</{0}>\tP{2:000}:{3}{4}", firstLevelNode.Name, firstLevelNode.InnerText, sensorIndex, str, Environment.NewLine);
                                }
                                else
                                {
                                    // This index is not a text sensor, so the value is read as a
                                    // byte-swapped 16-bit number. If the inner text is not hex,
                                    // only the tag is echoed.
                                    var parsNumber = ParsingNumber(firstLevelNode.InnerText);
                                    if (parsNumber.HasValue)
                                        result.AppendFormat("<{0}>{1}</{0}>\tP{2:000}:{3}{4}", firstLevelNode.Name,
                                            firstLevelNode.InnerText, sensorIndex, parsNumber, Environment.NewLine);
                                    else
                                        result.AppendFormat("<{0}>{1}</{0}>{2}", firstLevelNode.Name,
                                            firstLevelNode.InnerText, Environment.NewLine);
                                }
                            }
                            else
                            {
                                // Reached when the last two name characters are not hex digits, as
                                // in "E50ZZ".
                                result.AppendFormat("<{0}>{1}</{0}>{2}", firstLevelNode.Name, firstLevelNode.InnerText,
                                    Environment.NewLine);
                            }
                        }
                        else if (Regex.IsMatch(firstLevelNode.Name, @"^E6C\w\w"))
                        {//Информация о модуле
                            // For module-information elements, the last two name characters, read
                            // as hex, select the field. Fields 0, 1, 3 and 4 are byte-swapped
                            // numbers, fields 2 and 5 are ASCII text, and any other index only
                            // echoes the tag.
                            if (int.TryParse(firstLevelNode.Name.Substring(firstLevelNode.Name.Length - 2),
                                NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int num))
                            {
                                // data and res are shared by all cases. Each text case resets data
                                // before use, and each numeric case assigns res before reading it.
                                string data = "";
                                int? res = null;
                                switch (num)
                                {
                                    case 0:
                                        res = ParsingNumber(firstLevelNode.InnerText);
                                        // GetParsingString prints "title:number" only when
                                        // ParsingNumber succeeded; otherwise it prints the bare
                                        // tag.
                                        result.Append(GetParsingString(res, firstLevelNode.Name, firstLevelNode.InnerText,
                                            "Серийный номер"));
                                        break;
                                    case 1:
                                        res = ParsingNumber(firstLevelNode.InnerText);
                                        result.Append(GetParsingString(res, firstLevelNode.Name, firstLevelNode.InnerText,
                                            "Хардваре"));
                                        break;
                                    case 2:
                                        data = "";
                                        for (int i = 0; i < firstLevelNode.InnerText.Length; i += 2)
                                        {
                                            string val = firstLevelNode.InnerText[i].ToString() + firstLevelNode.InnerText[i + 1].ToString();
                                            // Same pair-to-character decoding as for the E50 text
                                            // sensors, so inner text "3335" gives "35".
                                            data += System.Text.Encoding.ASCII.GetString(BitConverter.GetBytes(int.Parse(val, NumberStyles.HexNumber))).Replace("\0", "");
                                        }
                                        result.AppendFormat("<{0}>{1}</{0}>\t{2}:{3}{4}", firstLevelNode.Name, firstLevelNode.InnerText,
                                            "Имеи", data, Environment.NewLine);
                                        break;
                                    case 3:
                                        res = ParsingNumber(firstLevelNode.InnerText);
                                        result.Append(GetParsingString(res, firstLevelNode.Name, firstLevelNode.InnerText, "LAC"));
                                        break;
                                    case 4:
                                        res = ParsingNumber(firstLevelNode.InnerText);
                                        result.Append(GetParsingString(res, firstLevelNode.Name, firstLevelNode.InnerText, "Cell id"));
                                        break;
                                    case 5:
                                        data = "";
                                        for (int i = 0; i < firstLevelNode.InnerText.Length; i += 2)
                                        {
                                            string val = firstLevelNode.InnerText[i].ToString() + firstLevelNode.InnerText[i + 1].ToString();
                                            data += System.Text.Encoding.ASCII.GetString(BitConverter.GetBytes(int.Parse(val, NumberStyles.HexNumber))).Replace("\0", "");
                                        }
                                        result.AppendFormat("<{0}>{1}</{0}>\t{2}:{3}{4}", firstLevelNode.Name, firstLevelNode.InnerText,
                                            "Imsi", data, Environment.NewLine);
                                        break;
                                    default:
                                        // Indexes 6 and above, for example "E6C0A", are echoed
                                        // without decoding.
                                        result.AppendFormat("<{0}>{1}</{0}>{2}", firstLevelNode.Name, firstLevelNode.InnerText,
                                            Environment.NewLine);
                                        break;
                                }

                            }
                            else
                            {
                                result.AppendFormat("<{0}>{1}</{0}>{2}", firstLevelNode.Name, firstLevelNode.InnerText,
                                    Environment.NewLine);
                            }
                        }
                        else if (Regex.IsMatch(firstLevelNode.Name, @"^C58\w\w"))
                        {
                            //iDriver
                            var index = int.Parse(firstLevelNode.Name.Substring(firstLevelNode.Name.Length - 2), NumberStyles.HexNumber);
                            // The two-character hex suffix parsed on the line above is a character
                            // code: "C5841" gives 0x41, which ASCII turns into "A". That parse
                            // uses int.Parse, so a name ending in non-hex characters throws
                            // FormatException instead of being echoed.
                            var code = Encoding.ASCII.GetString(BitConverter.GetBytes(index)).Replace("\0", "");
                            // There is no default case, so a code not listed below adds nothing
                            // for this element, not even its tag.
                            switch (code)
                            {
                                // Each numeric case reads its value the same way. Inner text
                                // longer than 8 characters goes to GetValueThirdBrench, which
                                // skips two hex characters and decodes any number of ASCII
                                // characters after them. Shorter text goes to
                                // GetValueSecondBrench, which reads up to three ASCII characters
                                // packed into one 32-bit hex number. The divider is 1, so the
                                // number is printed as read.
                                case "A":
                                    double result1;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result1 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result1 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    // double.ToString() uses the current culture, so the decimal
                                    // separator follows the machine's settings. A failed
                                    // GetValueSecondBrench shows as -1, and a GetValueThirdBrench
                                    // whose text is not a number shows as 0.
                                    result.AppendFormat("<{0}>{1}<{0}>\t Полное время работы двигателя, ч: {2}{3}", firstLevelNode.Name,
                                        firstLevelNode.InnerText, result1.ToString(), Environment.NewLine);
                                    break;
                                case "B":
                                    double result2;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result2 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result2 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    result.AppendFormat("<{0}>{1}<{0}>\t Полное время работы двигателя, ч: {2}{3}",
                                        firstLevelNode.Name, firstLevelNode.InnerText, result2.ToString(), Environment.NewLine);
                                    break;
                                // Example: name "C5843" selects "C". Inner text "00313233" has 8
                                // characters, so GetValueSecondBrench decodes "123", and the line
                                // ends with 123.
                                case "C":
                                    double result3;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result3 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result3 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    result.AppendFormat("<{0}>{1}<{0}>\t Полный пробег транспортного средства, км: {2}{3}",
                                        firstLevelNode.Name, firstLevelNode.InnerText, result3.ToString(), Environment.NewLine);
                                    break;
                                case "D":
                                    double result4;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result4 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result4 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    result.AppendFormat("<{0}>{1}<{0}>\t Полный пробег транспортного средства, км: {2}{3}",
                                        firstLevelNode.Name, firstLevelNode.InnerText, result4.ToString(), Environment.NewLine);
                                    break;
                                case "E":
                                    double result5;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result5 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result5 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    result.AppendFormat("<{0}>{1}<{0}>\t Полный расход топлива, литр: {2}{3}",
                                        firstLevelNode.Name, firstLevelNode.InnerText, result5.ToString(), Environment.NewLine);
                                    break;
                                case "G":
                                    double result6;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result6 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result6 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    result.AppendFormat("<{0}>{1}<{0}>\t Уровень топлива в баке, %: {2}{3}", firstLevelNode.Name,
                                        firstLevelNode.InnerText, result6.ToString(), Environment.NewLine);
                                    break;
                                case "R":
                                    double result7;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result7 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result7 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    result.AppendFormat("<{0}>{1}<{0}>\t Уровень топлива в баке, литр: {2}{3}", firstLevelNode.Name,
                                        firstLevelNode.InnerText, result7.ToString(), Environment.NewLine);
                                    break;
                                case "F":
                                    double result8;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result8 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result8 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    result.AppendFormat("<{0}>{1}<{0}>\t Полный расход топлива, литр: {2}{3}", firstLevelNode.Name,
                                        firstLevelNode.InnerText, result8.ToString(), Environment.NewLine);
                                    break;
                                case "H":
                                    double result9;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result9 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result9 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    result.AppendFormat("<{0}>{1}<{0}>\t Скорость оборотов двигателя, об/мин: {2}{3}",
                                        firstLevelNode.Name, firstLevelNode.InnerText, result9.ToString(), Environment.NewLine);
                                    break;
                                case "I":
                                    double result10;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result10 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result10 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    result.AppendFormat("<{0}>{1}<{0}>\t Температура двигателя, ˚C: {2}{3}", firstLevelNode.Name,
                                        firstLevelNode.InnerText, result10.ToString(), Environment.NewLine);
                                    break;
                                case "J":
                                    double result11;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result11 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result11 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    result.AppendFormat("<{0}>{1}<{0}>\t Скорость транспортного средства, км/ч: {2}{3}",
                                        firstLevelNode.Name, firstLevelNode.InnerText, result11.ToString(), Environment.NewLine);
                                    break;
                                case "K":
                                    double result12;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result12 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result12 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    result.AppendFormat("<{0}>{1}<{0}>\t Нагрузка на ось 1, кг: {2}{3}", firstLevelNode.Name,
                                        firstLevelNode.InnerText, result12.ToString(), Environment.NewLine);
                                    break;
                                case "L":
                                    double result13;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result13 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result13 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    result.AppendFormat("<{0}>{1}<{0}>\t Нагрузка на ось 2, кг: {2}{3}", firstLevelNode.Name,
                                        firstLevelNode.InnerText, result13.ToString(), Environment.NewLine);
                                    break;
                                case "M":
                                    double result14;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result14 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result14 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    result.AppendFormat("<{0}>{1}<{0}>\t Нагрузка на ось 3, кг: {2}{3}", firstLevelNode.Name,
                                        firstLevelNode.InnerText, result14.ToString(), Environment.NewLine);
                                    break;
                                case "N":
                                    double result15;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result15 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result15 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    result.AppendFormat("<{0}>{1}<{0}>\t Нагрузка на ось 4, кг: {2}{3}", firstLevelNode.Name,
                                        firstLevelNode.InnerText, result15.ToString(), Environment.NewLine);
                                    break;
                                case "O":
                                    double result16;
                                    if (firstLevelNode.InnerText.Length > 8)
                                        result16 = GetValueThirdBrench(firstLevelNode.InnerText, 1);
                                    else
                                        result16 = GetValueSecondBrench(firstLevelNode.InnerText, 1);

                                    result.AppendFormat("<{0}>{1}<{0}>\t Нагрузка на ось 5, кг: {2}{3}", firstLevelNode.Name,
                                        firstLevelNode.InnerText, result16.ToString(), Environment.NewLine);
                                    break;
                                case "S":
                                    // Code "S" expands the value into one line per labelled
                                    // security-state bit under the tag line.
                                    var val = GetValueForSecurityStateFlags(firstLevelNode.InnerText);
                                    result.AppendFormat("<{0}>{1}<{0}>\t {2}{3}", firstLevelNode.Name,
                                        firstLevelNode.InnerText, val, Environment.NewLine);
                                    break;
                                case "P":
                                    // Code "P" expands the value into one line per labelled
                                    // accident-controller bit.
                                    var val_p = GetValueForAccidentControllers(firstLevelNode.InnerText);
                                    result.AppendFormat("<{0}>{1}<{0}>\t {2}{3}", firstLevelNode.Name,
                                        firstLevelNode.InnerText, val_p, Environment.NewLine);
                                    break;
                            }

                        }
                        else if (Regex.IsMatch(firstLevelNode.Name, @"^A\w\w\w\w"))
                        {

                            //Аналоговые датчики
                            result.AppendFormat("<{0}>{1}<{0}>\t", firstLevelNode.Name, firstLevelNode.InnerText);
                            // For analog sensors, the inner text is a hex number whose two low
                            // bytes arrive low byte first; they are swapped into a 16-bit
                            // millivolt value.
                            int value = 0;
                            // Text of more than 8 hex digits, or text with non-hex characters,
                            // fails the parse, and the line ends right after the tag. The culture
                            // argument has no effect on how hex digits are read.
                            if (int.TryParse(firstLevelNode.InnerText, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out value))
                            {
                                var bytes = BitConverter.GetBytes(value);
                                // BitConverter.GetBytes returns bytes in machine order, which is
                                // little-endian on usual hardware, so bytes[0] is the lowest byte.
                                // Adding bytes[1] to bytes[0] shifted up swaps the two low bytes
                                // and drops the rest. Example: "B80B" is 0xB80B, so bytes[0] =
                                // 0x0B and bytes[1] = 0xB8, and res = 0xB8 + 0x0B00 = 3000 mV.
                                int res = bytes[1] + (bytes[0] << 8);
                                // Remove(0, 1) drops the leading letter, so element "A0102" is
                                // reported as sensor "0102".
                                result.AppendFormat(" Аналоговый датчик {0} = {1} мВ{2}", firstLevelNode.Name.Remove(0, 1), res.ToString(), Environment.NewLine);
                            }
                            else
                                result.Append(Environment.NewLine);
                        }
                        else if (Regex.IsMatch(firstLevelNode.Name, @"^B\w\w\w\w"))
                        {
                            //Битовые датчики
                            result.AppendFormat("<{0}>{1}<{0}>\t", firstLevelNode.Name, firstLevelNode.InnerText);
                            int value = 0;
                            // This parse only decides whether the mask is written. It limits the
                            // mask to text of at most 8 hex digits and supplies the decimal value
                            // printed beside it.
                            if (int.TryParse(firstLevelNode.InnerText, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out value))
                            {
                                // Each hex digit becomes four binary digits padded with leading
                                // zeros, so the mask keeps the full width of the text. Example:
                                // "A5" gives "10100101", and 165 is printed beside it.
                                var res = string.Join(string.Empty, firstLevelNode.InnerText.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
                                result.AppendFormat(" Битовая маска {0} = {1} ({2}){3}", firstLevelNode.Name.Remove(0, 1), res, value.ToString(), Environment.NewLine);
                            }
                            else
                                result.Append(Environment.NewLine);
                        }
                        else if (Regex.IsMatch(firstLevelNode.Name, @"^C\w\w\w\w"))
                        {
                            //Данные с шины КАН
                            result.AppendFormat("<{0}>{1}<{0}>\t", firstLevelNode.Name, firstLevelNode.InnerText);
                            int value = 0;
                            // HexNumber parsing reads the digits as a signed 32-bit two's
                            // complement value, so "FFFFFFFF" prints as -1 and "80000000" as
                            // -2147483648.
                            if (int.TryParse(firstLevelNode.InnerText, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out value))
                            {
                                result.AppendFormat(" Данные с шины КАН {0} = {1}{2}", firstLevelNode.Name.Remove(0, 1), value.ToString(), Environment.NewLine);
                            }
                            else
                                result.Append(Environment.NewLine);
                        }
                        else if (Regex.IsMatch(firstLevelNode.Name, @"^D\w\w\w\w"))
                        {
                            //Данные с цифровых датчиков
                            result.AppendFormat("<{0}>{1}<{0}>\t", firstLevelNode.Name, firstLevelNode.InnerText);
                            int value = 0;
                            // Digital sensor values that fit in 32 bits are printed here with the
                            // same signed rule as the CAN branch.
                            if (int.TryParse(firstLevelNode.InnerText, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out value))
                            {
                                result.AppendFormat(" Данные с цифрового датчика {0} = {1}{2}", firstLevelNode.Name.Remove(0, 1), value.ToString(), Environment.NewLine);
                            }
                            else if (firstLevelNode.InnerText.Length <= 16)
                            {
                                // Text that failed the int parse but has at most 16 characters is
                                // tried as a 64-bit value. Example: "100000000" has nine digits
                                // and prints 4294967296. If this parse fails too, value2 stays 0
                                // and 0 is printed.
                                long value2 = 0;
                                long.TryParse(firstLevelNode.InnerText, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out value2);
                                result.AppendFormat(" Данные с цифрового датчика {0} = {1}{2}", firstLevelNode.Name.Remove(0, 1), value2.ToString(), Environment.NewLine);
                            }
                            else
                                result.Append(Environment.NewLine);
                        }
                        else if (Regex.IsMatch(firstLevelNode.Name, @"^F\w\w\w\w"))
                        {
                            //Данные с частотных датчиков
                            result.AppendFormat("<{0}>{1}<{0}>\t", firstLevelNode.Name, firstLevelNode.InnerText);
                            int value = 0;
                            if (int.TryParse(firstLevelNode.InnerText, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out value))
                            {
                                // Frequency values follow the same signed 32-bit rule as the CAN
                                // branch, and text that is not hex ends the line after the tag.
                                result.AppendFormat(" Данные с частотного датчика {0} = {1}{2}", firstLevelNode.Name.Remove(0, 1), value.ToString(), Environment.NewLine);
                            }
                            else
                                result.Append(Environment.NewLine);
                        }
                        else if (Regex.IsMatch(firstLevelNode.Name, @"^W\w+"))
                        {
                            //Данные с шины 1-Wire
                            result.AppendFormat("<{0}>{1}<{0}>\t", firstLevelNode.Name, firstLevelNode.InnerText);
                            // For 1-Wire elements, the identifier comes from the element name, not
                            // from the inner text. After the leading "W", the name must have
                            // exactly 14 characters: two hex digits for FID and twelve for UID.
                            var innerTagValue = firstLevelNode.Name.Remove(0, 1);
                            // Any other length writes only the tag line.
                            if (innerTagValue.Length == 14)
                            {
                                var fidCharVal = innerTagValue[0].ToString() + innerTagValue[1].ToString();
                                var FID = 0;
                                // A failed parse leaves FID at 0, and 0 is still printed. Example:
                                // "W28000000000100" gives FID 0x28 = 40 and UID text
                                // "000000000100", printed with its decimal value 256.
                                int.TryParse(fidCharVal, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out FID);

                                var uidCharVal = innerTagValue.Remove(0, 2);
                                long UID = 0;
                                long.TryParse(uidCharVal, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out UID);
                                // The UID is printed both as its hex text and as a number. Twelve
                                // hex digits always fit in a long, so only non-hex characters
                                // leave UID at 0.
                                result.AppendFormat(" Данные с шины 1-Wire, FID  = {0} , UID = {1} ({2}){3}", FID, uidCharVal, UID, Environment.NewLine);
                            }
                            else
                                result.Append(Environment.NewLine);
                        }
                        else
                        {
                            // Elements with no known prefix, and non-element children, are echoed
                            // as tag and text without decoding.
                            result.AppendFormat("<{0}>{1}</{0}>{2}", firstLevelNode.Name, firstLevelNode.InnerText, Environment.NewLine);
                        }
                    }
                }
                else
                    return xml;
            }
            // A null or empty input reaches this line directly and yields an empty string.
            return result.ToString();
        }

        /// <summary>
        /// Получение значения датчика из строки, если полученные данные представлены в ASCII кодировке
        /// </summary>
        /// <param name="innerText">
        /// Значение в виде 16-ричного числа, которое нужно перевести в строку и, если она представляет из себя число, то
        /// спарсить ее в double
        /// </param>
        /// <param name="divider">
        /// делитель, на который делится полученное значение
        /// </param>
        private double GetValueThirdBrench(string innerText, double divider, bool needOrigineByte = false)
        {
            var data = "";
            // The first two characters of the hex text are skipped, and the rest is read in pairs.
            // Text shorter than two characters makes Substring throw, but the callers here only
            // pass text longer than 8.
            var valNT = innerText.Substring(2);
            for (int i = 0; i < valNT.Length; i += 2)
            {
                var val = valNT[i].ToString() + valNT[i + 1].ToString();
                var res = 0;
                // A pair that is not hex is skipped rather than stopping the decode, so
                // "003132ZZ33" gives "123".
                if (int.TryParse(val, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out res))
                {
                    // Each pair becomes one ASCII character with its NUL padding removed, as in
                    // GetFormattedString.
                    data += Encoding.ASCII.GetString(BitConverter.GetBytes(res)).Replace("\0", "");
                }
            }
            // In raw mode, the decoded characters are themselves hex digits and are read as one
            // integer. Example: "0A313842" decodes to "18B", which gives 395. int.Parse throws
            // when the decoded text is empty or not hex.
            if (needOrigineByte)
                return int.Parse(data, NumberStyles.HexNumber, CultureInfo.CurrentCulture);
            else
            {
                var dataVal = 0d;
                // ',' is replaced by '.' and the text is then parsed with the invariant culture.
                // When parsing fails, dataVal stays 0 and the method returns 0.
                double.TryParse(data.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out dataVal);
                // Example: "0A3132332E35" decodes to "123.5", which divided by 1 returns 123.5.
                return (dataVal / divider);
            }

        }

        /// <summary>
        /// Получение ASCII строки из HEX значения
        /// </summary>
        /// <returns> Если строка из HEX является числом, возвращается число. Иначе отрицательное число</returns>
        private double GetValueSecondBrench(string innerText, double divider, bool needOrigineByte = false)
        {
            var val = 0;
            // The whole text is read as one 32-bit hex number, so it can hold at most 8 hex
            // digits. Longer text or text with non-hex characters skips to the final return of -1.
            if (int.TryParse(innerText, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out val))
            {
                // Raw mode returns the parsed number itself, before any byte handling or division.
                // The flag methods then use its bytes as bits.
                if (needOrigineByte)
                    return val;
                var bytes = BitConverter.GetBytes(val);
                // After the reverse, the bytes run from most to least significant on a
                // little-endian machine, which matches the order of the hex text.
                Array.Reverse(bytes);
                // Only the last three bytes are decoded, so the most significant byte, the first
                // two hex digits, is ignored. Example: "00313233" and "FF313233" both give "123".
                var valStr = Encoding.ASCII.GetString(bytes, 1, 3);

                var value = 0d;
                // Example: "00312C35" gives "1,5"; the comma becomes a point, and 1.5 is returned.
                // "00414243" gives "ABC", which fails here, so -1 is returned.
                if (double.TryParse(valStr.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    // A zero divider returns 0 instead of dividing.
                    if (divider == 0)
                        return 0;
                    return value / divider;
                }
            }
            return -1d;
        }

        /// <summary>
        /// Builds a heading line followed by one "label : 0 or 1" line for each labelled bit of the
        /// value in innerText.
        /// </summary>
        private string GetValueForSecurityStateFlags(string innerText)
        {
            var result = new StringBuilder();
            result.AppendFormat("Security state flags:{0}", Environment.NewLine);
            byte[] bytes;
            // Text longer than 8 characters is read as hex digits written in ASCII, and shorter
            // text as a plain hex number. Either way, the raw integer is used only as a bit
            // pattern.
            if (innerText.Length > 8)
            {
                bytes = BitConverter.GetBytes((int)GetValueThirdBrench(innerText,1, true));
            }
            else if (innerText == "0018100A")
            {
                bytes = BitConverter.GetBytes((int)GetValueSecondBrench(innerText, 1, true));
            }
            else
            {
                // If the hex parse fails, GetValueSecondBrench returns -1, whose bytes are all
                // 0xFF, so every listed flag prints 1.
                bytes = BitConverter.GetBytes((int)GetValueSecondBrench(innerText, 1, true));
            }

            // Only the three low bytes are kept, in most-significant-first order. BitArray numbers
            // bits from the lowest bit of bytes[0] upward. As a result, index i reads value bit 16
            // + i for i below 8, bit i for 8 to 15, and bit i − 16 for 16 to 23. Example: 0x010000
            // sets only index 0, the first label.
            bytes = bytes.Take(3).Reverse().ToArray();

            var bitArray = new BitArray(bytes);

            // Three bytes always give 24 bits, and the list holds 24 entries, so the loop runs. If
            // either count changes, only the heading is returned.
            if (bitArray.Count == SecutityStateFlags.Count)
            {
                for (int i = 0; i < bitArray.Count; i++)
                {
                    // Empty labels mark bits that are left out of the output.
                    if (!string.IsNullOrEmpty(SecutityStateFlags[i]))
                    {
                        // Convert.ToInt32 of a bool gives 1 for a set bit and 0 for a clear one.
                        result.AppendFormat("{0} : {1}{2}", SecutityStateFlags[i], Convert.ToInt32(bitArray[i]), Environment.NewLine);
                    }
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Builds a heading line followed by one "label : 0 or 1" line for each labelled bit, using
        /// all 32 bits of the value in innerText.
        /// </summary>
        private string GetValueForAccidentControllers(string innerText)
        {
            var result = new StringBuilder();
            result.AppendFormat("Koнтроллеры аварии:{0}", Environment.NewLine);
            byte[] bytes;
            if (innerText.Length > 8)
            {
                bytes = BitConverter.GetBytes((int)GetValueThirdBrench(innerText,1, true));
            }
            else
            {
                // As in the security-state method, a failed hex parse yields -1, and every listed
                // controller prints 1.
                bytes = BitConverter.GetBytes((int)GetValueSecondBrench(innerText, 1, true));
            }

            // All four bytes are reversed into most-significant-first order. Index i therefore
            // reads value bit 24 − 8·(i / 8) + i % 8. Example: 0x01000000 sets index 0, and
            // 0x00000080 sets index 31, the last label.
            bytes = Enumerable.Reverse(bytes).ToArray();

            var bitArray = new BitArray(bytes);

            // Four bytes always give 32 bits, and the list holds 32 entries, so the loop runs.
            if (bitArray.Count == AccidentControllers.Count)
            {
                for (int i = 0; i < bitArray.Count; i++)
                {
                    if (!string.IsNullOrEmpty(AccidentControllers[i]))
                    {
                        result.AppendFormat("{0} : {1}{2}", AccidentControllers[i], Convert.ToInt32(bitArray[i]), Environment.NewLine);
                    }
                }
            }
            return result.ToString();

        }

        /// <summary>
        /// Returns null for text that is not a hex number of at most 8 digits. Otherwise it swaps
        /// the two low bytes of the value and drops the rest, which gives a value from 0 to 65535.
        /// </summary>
        private int? ParsingNumber(string hex)
        {
            int parsNumber;
            if (int.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out parsNumber))
            {
                var bytes = BitConverter.GetBytes(parsNumber);
                // Example: "0102" is 0x0102, so bytes[0] = 0x02 and bytes[1] = 0x01, and the
                // result is 0x01 + 0x0200 = 513. For "010203", the top byte 01 is dropped and
                // 0x0302 = 770 comes back.
                parsNumber = bytes[1] + (bytes[0] << 8);
            }
            else
            {
                return null;
            }
            return parsNumber;
        }

        /// <summary>
        /// Formats one line as tag, tab and "title:number", or only the tag when number is null, so
        /// a failed parse still shows the raw element.
        /// </summary>
        private string GetParsingString(int? number, string tagName, string innerText, string title)
        {
            var result = "";
            if (number.HasValue)
                result = string.Format("<{0}>{1}</{0}>\t{2}:{3}{4}", tagName, innerText, title, number, Environment.NewLine);
            else
                result = string.Format("<{0}>{1}</{0}>{2}", tagName, innerText, Environment.NewLine);
            return result;
        }
    }
}
