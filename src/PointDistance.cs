/*
 * Compares two points given as coordinate lists using two distances and two overlap similarities.
 * Each method returns -1 when the lists differ in length; otherwise it sums per-coordinate terms
 * in one pass and combines them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Util
{
    public class PointDistance
    {
        public static double EuclidianDistance(List<double> point1, List<double> point2)
        {
            double distance = 0;
            // This check runs before the loop so a shorter second list is never indexed past its
            // end.
            if (point1.Count != point2.Count)
            {
                return -1;
            }

            for (int i = 0; i < point1.Count; i++)
            {
                distance += (point1[i] - point2[i]) * (point1[i] - point2[i]);
            }

            // For (0,0) and (3,4), the squares are 9+16=25, so the result is 5.
            return Math.Sqrt(distance);
        }

        public static double ManhattanDistance(List<double> point1, List<double> point2)
        {
            double distance = 0;
            if (point1.Count != point2.Count)
            {
                return -1;
            }

            for (int i = 0; i < point1.Count; i++)
            {
                distance += Math.Abs(point1[i] - point2[i]);
            }

            // For (0,0) and (3,4), the result is 3+4=7.
            return distance;
        }

        public static double DiceSimilarity(List<double> point1, List<double> point2)
        {
            double productXY = 0;
            double productXX = 0;
            double productYY = 0;
            if (point1.Count != point2.Count)
            {
                return -1;
            }

            for (int i = 0; i < point1.Count; i++)
            {
                productXY += point1[i] * point2[i];
                productXX += point1[i] * point1[i];
                productYY += point2[i] * point2[i];
            }

            // For (1,0) and (1,1), the sums are 1, 1 and 2, so the result is 2*1/(1+2)=2/3. Two
            // all-zero points give 0/0, which is NaN.
            return 2 * productXY / (productXX + productYY);
        }

        public static double JaccardSimilarity(List<double> point1, List<double> point2)
        {
            double productXY = 0;
            double productXX = 0;
            double productYY = 0;
            if (point1.Count != point2.Count)
            {
                return -1;
            }

            for (int i = 0; i < point1.Count; i++)
            {
                productXY += point1[i] * point2[i];
                productXX += point1[i] * point1[i];
                productYY += point2[i] * point2[i];
            }

            // This uses the same sums as Dice but subtracts the dot product once in the
            // denominator: (1,0) and (1,1) give 1/(1+2-1)=0.5.
            return productXY / (productXX + productYY - productXY);
        }
    }
}
