/*
 * Fits a cubic spline through calibration points, stored as rows of (voltage, value), and converts
 * between voltage and value with it. setup_matrix fills the linear system for the spline's slope
 * at each point. matrix_elimination solves that system in place and leaves the slopes in its last
 * column. calculate_y_value takes the points together with those slopes, finds the interval
 * holding a voltage and evaluates the cubic there. calculate_x_value finds the interval holding a
 * value and bisects it by calling calculate_y_value repeatedly. The interval searches assume
 * voltages rise down the rows, and the object holds no state besides two column indices.
 */
using System;

namespace SensorLinearisationPlugin
{
    //////////////////////////
    //  Cubic Spline Module //
    //////////////////////////
    class cubicspline
    {
        /// <summary>
        /// Column indices into every point array: column 0 is the voltage (x) and column 1 the
        /// calibrated value (y).
        /// </summary>
        private int _iVolt = 0;
        private int _iValue = 1;

        /// <summary>
        /// Build the augmented matrix of the spline slope equations.
        /// </summary>
        /// <param name="r_dMatrix">matrix to fill, i_iPt rows and i_iPt + 1 columns.</param>
        /// <param name="i_dPoint">all calibration data points.</param>
        /// <param name="i_iPt">number of calibration points</param>
        public void setup_matrix(ref double[,] r_dMatrix, double[,] i_dPoint, int i_iPt)
        {
            /************************************/
            /*  Clear matrix                    */
            /************************************/
            for (int iRow = 0; iRow < i_iPt; iRow++)
            {
                // Only the first i_iPt + 1 columns are cleared, so the array may be larger than
                // i_iPt by i_iPt + 1 but not smaller.
                for (int iCol = 0; iCol < (i_iPt + 1); iCol++)
                {
                    r_dMatrix[iRow, iCol] = 0.0;
                }
            }

            /************************************/
            /*  Coefficients of first row       */
            /************************************/
            double dFirstWidth = i_dPoint[1, _iVolt] - i_dPoint[0, _iVolt];
            // The unknowns are the slopes k at each point, and the end rows set the second
            // derivative to zero at both ends. This needs at least two points, and a zero width
            // gives infinities rather than an exception.
            r_dMatrix[0, 0] = 2.0 / dFirstWidth;
            r_dMatrix[0, 1] = 1.0 / dFirstWidth;

            /************************************/
            /*  Coefficients of inner rows      */
            /************************************/
            for (int i = 1; i < (i_iPt - 1); i++)
            {
                double dLeftWidth = i_dPoint[i, _iVolt] - i_dPoint[(i - 1), _iVolt];
                double dRightWidth = i_dPoint[(i + 1), _iVolt] - i_dPoint[i, _iVolt];

                r_dMatrix[i, (i - 1)] = 1.0 / dLeftWidth;
                // Interior row i makes the second derivative at point i agree from both
                // neighbouring intervals, so only three diagonals are non-zero.
                r_dMatrix[i, i] = 2.0 * ((1.0 / dLeftWidth) + (1.0 / dRightWidth));
                r_dMatrix[i, (i + 1)] = 1.0 / dRightWidth;
            }

            /************************************/
            /*  Coefficients of last row        */
            /************************************/
            double dLastWidth = i_dPoint[(i_iPt - 1), _iVolt] - i_dPoint[(i_iPt - 2), _iVolt];
            r_dMatrix[(i_iPt - 1), (i_iPt - 2)] = 1.0 / dLastWidth;
            r_dMatrix[(i_iPt - 1), (i_iPt - 1)] = 2.0 / dLastWidth;

            /************************************/
            /*  Right hand side                 */
            /************************************/
            double dRise = i_dPoint[1, _iValue] - i_dPoint[0, _iValue];
            double dRunSq = Math.Pow(i_dPoint[1, _iVolt] - i_dPoint[0, _iVolt], 2.0);
            // Each right-hand side is 3 times rise over squared run of the adjacent intervals. For
            // points (0,0), (1,1) and (2,4) the rows are [2 1 0 | 3], [1 4 1 | 12] and [0 1 2 |
            // 9], whose solution is k = 0.5, 2, 3.5.
            r_dMatrix[0, i_iPt] = 3.0 * (dRise / dRunSq);

            for (int i = 1; i < (i_iPt - 1); i++)
            {
                double dLeftRise = i_dPoint[i, _iValue] - i_dPoint[(i - 1), _iValue];
                double dLeftRunSq = Math.Pow(i_dPoint[i, _iVolt] - i_dPoint[(i - 1), _iVolt], 2.0);
                double dRightRise = i_dPoint[(i + 1), _iValue] - i_dPoint[i, _iValue];
                double dRightRunSq = Math.Pow(i_dPoint[(i + 1), _iVolt] - i_dPoint[i, _iVolt], 2.0);

                r_dMatrix[i, i_iPt] = 3.0 * ((dLeftRise / dLeftRunSq) + (dRightRise / dRightRunSq));
            }

            double dLastRise = i_dPoint[(i_iPt - 1), _iValue] - i_dPoint[(i_iPt - 2), _iValue];
            double dLastRunSq = Math.Pow(i_dPoint[(i_iPt - 1), _iVolt] - i_dPoint[(i_iPt - 2), _iVolt], 2.0);
            r_dMatrix[(i_iPt - 1), i_iPt] = 3.0 * (dLastRise / dLastRunSq);
        }

        /// <summary>
        /// Solve the augmented matrix by Gaussian elimination. The solution is left in the last column.
        /// </summary>
        /// <param name="r_dMatrix">augmented matrix, i_iPt rows and i_iPt + 1 columns.</param>
        /// <param name="i_iPt">number of calibration points</param>
        public void matrix_elimination(ref double[,] r_dMatrix, int i_iPt)
        {
            /************************************/
            /*  Forward elimination             */
            /************************************/
            for (int iPivot = 0; iPivot < i_iPt; iPivot++)
            {
                // The pivot row is the one with the largest signed entry in the pivot column, and
                // it is swapped into the pivot position before eliminating.
                int iMaxRow = iPivot;

                for (int iRow = (iPivot + 1); iRow < i_iPt; iRow++)
                {
                    if (r_dMatrix[iRow, iPivot] > r_dMatrix[iMaxRow, iPivot])
                    {
                        iMaxRow = iRow;
                    }
                }

                for (int iCol = 0; iCol < (i_iPt + 1); iCol++)
                {
                    double dSwap = r_dMatrix[iMaxRow, iCol];
                    r_dMatrix[iMaxRow, iCol] = r_dMatrix[iPivot, iCol];
                    r_dMatrix[iPivot, iCol] = dSwap;
                }

                // Columns run right to left because r_dMatrix[iRow, iPivot] is the multiplier for
                // the whole row. That entry is only zeroed when iCol reaches iPivot, after every
                // other column has used it.
                for (int iCol = i_iPt; iCol >= iPivot; iCol--)
                {
                    for (int iRow = (iPivot + 1); iRow < i_iPt; iRow++)
                    {
                        r_dMatrix[iRow, iCol] -= (r_dMatrix[iRow, iPivot] / r_dMatrix[iPivot, iPivot]) * r_dMatrix[iPivot, iCol];
                    }
                }
            }

            /************************************/
            /*  Back substitution               */
            /************************************/
            for (int iRow = (i_iPt - 1); iRow >= 0; iRow--)
            {
                // Rows are now upper triangular. Each row is scaled to a unit diagonal, and its
                // solved unknown is removed from the rows above, leaving identity on the left and
                // the slopes in column i_iPt. A zero diagonal gives infinity or NaN, not an
                // exception.
                r_dMatrix[iRow, i_iPt] = r_dMatrix[iRow, i_iPt] / r_dMatrix[iRow, iRow];
                r_dMatrix[iRow, iRow] = 1.0;

                for (int iUpper = (iRow - 1); iUpper >= 0; iUpper--)
                {
                    r_dMatrix[iUpper, i_iPt] -= r_dMatrix[iUpper, iRow] * r_dMatrix[iRow, i_iPt];
                    r_dMatrix[iUpper, iRow] = 0.0;
                }
            }
        }

        /// <summary>
        /// Change from Voltage to Value.
        /// </summary>
        /// <param name="i_dPtAry">all calibration data points.</param>
        /// <param name="i_dkValAry">spline slopes at the calibration points</param>
        /// <param name="i_dVolt">voltage to calculate its value</param>
        /// <param name="i_bReverse">search the calibration points from the last one</param>
        public double calculate_y_value(double[,] i_dPtAry, double[] i_dkValAry, double i_dVolt, bool i_bReverse)
        {
            double dRet = 0;
            int iIdx = 0;

            if(i_bReverse == false)
            {
                /************************************/
                /*  Find out about volt interval    */
                /************************************/
                for (int i = 0; i < i_dPtAry.GetLength(0); i++)
                {
                    // iIdx ends on the first point whose voltage exceeds i_dVolt, or on the last
                    // point when none does, so voltages past the table are extrapolated with the
                    // last interval's cubic.
                    iIdx = i;

                    if (i_dPtAry[i, _iVolt] == i_dVolt)
                    {
                        //  Same value found.
                        return (i_dPtAry[i, _iValue]);
                    }
                    else if (i_dPtAry[i, _iVolt] > i_dVolt)
                    {
                        break;
                    }
                }
            }
            else
            {
                // Scanning down from the end, iIdx keeps the lowest point still above i_dVolt. An
                // input above the last voltage breaks at once and leaves the last index, as the
                // forward search does.
                iIdx = i_dPtAry.GetLength(0) - 1;

                for(int i = i_dPtAry.GetLength(0) - 1; i >= 0; i--)
                {
                    if (i_dPtAry[i, _iVolt] == i_dVolt)
                    {
                        //  Same value found.
                        return (i_dPtAry[i, _iValue]);
                    }
                    else if (i_dPtAry[i, _iVolt] < i_dVolt)
                    {
                        break;
                    }

                    iIdx = i;
                }
            }

            // Inputs below the first voltage are not extrapolated and return the first value less
            // 0.001.
            if(iIdx == 0)
            {
                return (i_dPtAry[0, _iValue] - 0.001);
            }

            /**********************************************/
            /*  Calculate a denominator to simply calculation */
            /**********************************************/
            double dX12 = i_dPtAry[iIdx, _iVolt];
            double dX1 = i_dPtAry[(iIdx - 1), _iVolt];
            double dY12 = i_dPtAry[iIdx, _iValue];
            double dY1 = i_dPtAry[(iIdx - 1), _iValue];
            // dT runs from 0 at the left point to 1 at the right point. dA and dB fold the two end
            // slopes into the Hermite form of the cubic.
            double dT = (i_dVolt - dX1) / (dX12 - dX1);
            double dA = (i_dkValAry[iIdx - 1] * (dX12 - dX1)) - (dY12 - dY1);
            double dB = (-i_dkValAry[iIdx] * (dX12 - dX1)) + (dY12 - dY1);


            // With slopes 0.5, 2 and 3.5 for the example points and i_dVolt 0.5, iIdx is 1, dT
            // 0.5, dA -0.5 and dB -1. The result is 0.5 + 0.25 * (-0.75) = 0.3125.
            dRet = (1 - dT) * dY1 + dT * dY12 + dT * (1 - dT) * ((dA * (1 - dT)) + (dB * dT));
            
            return (dRet);
        }

        /// <summary>
        /// Change from Value to Voltage.
        /// </summary>
        /// <param name="i_dPtAry">all calibration data points.</param>
        /// <param name="i_dkValAry">spline slopes at the calibration points</param>
        /// <param name="i_dValue">value to calculate its voltage</param>
        /// <param name="i_bReverse">search the calibration points from the last one</param>
        public double calculate_x_value(double[,] i_dPtAry, double[] i_dkValAry, double i_dValue, bool i_bReverse)
        {
            double dX12;
            // Added to the voltage of the row iIdx is left on when that is the last row.
            double dBeyondLastOffset =  0.01;

            int iIdx = 0;

            double dV1 = 0.0;
            double dV2 = 0.0;

            if(i_bReverse == false)
            {
                /************************************/
                /*  Find out about volt interval    */
                /************************************/
                for (int i = 0; i < (i_dPtAry.GetLength(0) - 1); i++)
                {
                    dV1 = i_dPtAry[i, _iValue];
                    dV2 = i_dPtAry[i + 1, _iValue];

                    // Exact matches return the stored voltage, and the first neighbouring pair
                    // that strictly brackets i_dValue, rising or falling, stops the search. With
                    // no bracketing pair, iIdx stays on the last pair (count minus 2), and the
                    // last interval is bisected.
                    iIdx = i;
                    if(dV1 == i_dValue)
                    {
                        return (i_dPtAry[i, _iVolt]);
                    }
                    else if(dV2 == i_dValue)
                    {
                        return (i_dPtAry[i + 1, _iVolt]);
                    }
                    else if (true == check_between_value(dV1, dV2, i_dValue))
                    {
                        break;
                    }
                }
            }
            else
            {
                iIdx = i_dPtAry.GetLength(0) - 1;

                for(int i = (i_dPtAry.GetLength(0) - 1); i > 0; i --)
                {
                    // With no bracketing pair in this direction, iIdx ends at 0, and the first
                    // interval is bisected.
                    iIdx = (i - 1);
                    dV1 = i_dPtAry[i, _iValue];
                    dV2 = i_dPtAry[i -1, _iValue];

                    if(dV1 == i_dValue)
                    {
                        return (i_dPtAry[i, _iVolt]);
                    }
                    else if(dV2 == i_dValue)
                    {
                        return (i_dPtAry[i - 1, _iVolt]);
                    }
                    else if(check_between_value(dV2, dV1, i_dValue))
                    {
                        break;
                    }
                }
            }

            if(iIdx == i_dPtAry.GetLength(0) - 1)
            {
                return (i_dPtAry[iIdx, _iVolt] + dBeyondLastOffset);
            }

            /******************************/
            /*  Calcualte default value   */
            /******************************/
            dX12 = i_dPtAry[(iIdx + 1), _iVolt];
            double dX1 = i_dPtAry[iIdx, _iVolt];
            // For the bisection on voltage, dXValue is half the current interval width, and the
            // first trial point is the midpoint.
            double dXValue = (dX12 - dX1)/2.0;
            double dTmpX = dX1 + dXValue;
            double dTmpY = 0.0;

            double dY1 = i_dPtAry[iIdx, _iValue];
            double dY12 = i_dPtAry[(iIdx + 1), _iValue];


            // Stops once the half width is at most 0.001, which takes nine halvings for an
            // interval one unit wide.
            while (dXValue > 0.001)
            {
                dTmpX = dX1 + dXValue;

                // Trial voltages go through calculate_y_value with the same search direction, so
                // the result inverts that function, extrapolation included.
                dTmpY = calculate_y_value(i_dPtAry, i_dkValAry, dTmpX, i_bReverse);

                if(dTmpY == i_dValue)
                {
                    break;
                }
                else if(check_between_value(dY1, dTmpY, i_dValue) == true)
                {
                    dX12 = dTmpX;
                    dY12 = dTmpY;
                }
                else if (check_between_value(dTmpY, dY12, i_dValue))
                {
                    dX1 = dTmpX;
                    dY1 = dTmpY;
                }
                else
                {
                    break;
                }

                dXValue = (dX12 - dX1) / 2.0;
            }

            // In the example, target 0.3125 brackets in the first interval and the first midpoint,
            // 0.5, gives exactly 0.3125, so 0.5 is returned.
            return (dTmpX);
        }

        private bool check_between_value(double i_dMin, double i_dMax, double i_dValue)
        {
            // The test is strict in either order, so a value on a bound or equal bounds give
            // false. Exact hits are caught by the callers' own equality tests.
            if ((i_dMin < i_dValue) && (i_dValue < i_dMax))
            {
                return (true);
            }
            else if((i_dMin > i_dValue) && (i_dValue > i_dMax))
            {
                return (true);
            }

            return (false);
        }
    }
}
