/*
 * Estimates a sensor's mounting angle from readings of the form (angle in degrees, Count,
 * CountNeg). GetAngle scores 36 axes, from 0 to 175 degrees in 5-degree steps, against readings
 * near the axis and near its opposite. It keeps the best-scoring axis. It then uses the balance of
 * CountNeg on either side to choose which end of that axis to return. DegreeToRadian is a
 * standalone helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renvolix.Locator.TrackMan
{
    public static class CalibrateAngle
    {
        /// <summary>
        /// Перевод градусов в радианы
        /// </summary>
        /// <param name="angle">Градусы</param>
        public static double DegreeToRadian(double angle)
        {
            // Scales linearly, so 90 gives π/2 and 180 gives π.
            return Math.PI * angle / 180.0;
        }

        /// <summary>
        /// Рассчитывает положение сенсора
        /// Если сенсор стоит в корректном положении, то эта функция не имеет смысла.
        /// </summary>
        /// <param name="list">Массив показаний. Угол - это угол положения сенсора, Количество реакций.</param>
        /// <returns>Угол коррекции положения сенсора</returns>
        public static double GetAngle(IList<ICalibrateAngle> list)
        {
            // -1 is returned when the list has fewer than two readings.
            int resultAngle = -1;
            // Half-width of each window in degrees, so a window spans 20 degrees including both
            // ends.
            int delta = 10;

            if (list.Count > 1)
            {
                List<ICalibrateAngle> result = new List<ICalibrateAngle>();

                Dictionary<int, double> sumList = new Dictionary<int, double>();
                // Scores each axis i by two windows: [i-10, i+10] and the opposite [i+170, i+190].
                for (int i = 0; i < 180; i += 5)
                {
                    int from1 = i - delta;
                    int to1 = i + delta;
                    int from2 = from1 + 180;
                    int to2 = to1 + 180;

                    IList<ICalibrateAngle> l1, l2;

                    // A window that starts below 0 is wrapped, so for i = 5 it matches angles at
                    // or above 355 or at or below 15.
                    if (from1 < 0)
                        l1 = list.Where(x => x.Angle >= from1 + 360 || x.Angle <= to1).ToList();
                    else
                        l1 = list.Where(x => x.Angle >= from1 && x.Angle <= to1).ToList();
                    if (to2 > 350)
                        l2 = list.Where(x => x.Angle <= to2 - 360 || x.Angle >= from2).ToList();
                    else
                        l2 = list.Where(x => x.Angle >= from2 && x.Angle <= to2).ToList();

                    // A negative reaction weighs ten times a plain one, so Count 3 with CountNeg 2
                    // scores 23. An empty window adds 0 to the sum.
                    double? v1 = l1.Count > 0 ? l1.Average(x => x.Count + x.CountNeg * 10) : (double?)null;
                    double? v2 = l2.Count > 0 ? l2.Average(x => x.Count + x.CountNeg * 10) : (double?)null;

                    sumList.Add(i, (v1 ?? 0) + (v2 ?? 0));
                }

                if (sumList.Count > 0)
                {
                    var sortedSumList = sumList.OrderByDescending(x => x.Value).ToDictionary(x => x.Key, x => x.Value);
                    if (sortedSumList.Count > 0)
                    {
                        // resultAngle is the axis with the highest summed score, always between 0
                        // and 175 here.
                        resultAngle = sortedSumList.FirstOrDefault().Key;

                        int ugol = resultAngle;
                        bool isAlt = false;
                        // Axes below 90 are mirrored. ugol then marks the half-plane whose
                        // CountNeg is compared, and isAlt records that it faces the other way from
                        // resultAngle.
                        if (ugol < 90)
                        {
                            ugol += 180;
                            isAlt = true;
                        }
                        else
                            if (resultAngle > 270)
                        {
                            ugol -= 180;
                            isAlt = true;
                        }

                        int? sumNeg = list.Sum(x => x.CountNeg);
                        if (sumNeg != null)
                        {
                            // s1 sums CountNeg strictly inside the 180-degree half-plane centred
                            // on ugol, and s2 sums everything else.
                            double? s1 = list.Where(x => x.Angle > ugol - 90 && x.Angle < ugol + 90).Sum(x => x.CountNeg);
                            double? s2 = sumNeg - s1;
                            // Flips so that the result points away from the half with more
                            // negative reactions. For axis 30, ugol is 210, and more CountNeg near
                            // 30 gives 210. For axis 120 with more CountNeg near 120, the result
                            // is 300. Equal sums keep the axis as is.
                            if (s1 > s2 && isAlt == false || (s1 < s2 && isAlt == true))
                                resultAngle = resultAngle + 180;

                            if (resultAngle > 360)
                                resultAngle -= 360;
                        }
                    }
                }
            }
            return resultAngle;
        }
    }
}
