/*
 * Defines the characteristic curves that can be drawn on an AxiPlotX widget, each redrawing
 * channel 0 from x = 0 to 100 in steps of 5. Graph supplies a display name, a combo-box index and
 * refreshGraph, and getArrayIndex turns that combo index into an array position.
 * GraphEqualPercent, GraphLinear and GraphQuickOpen compute or list fixed points. GraphCustom
 * holds an editable 21-point curve whose y values are clamped to 0..100; setToRangeablity and
 * setToFactoryDefault fill it and then call sanityCheck, so its ends are pinned to 0 and 100.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace StrokeCharacterization
{
    public abstract class Graph
    {
        public string name;
        
        public abstract int getCBIndex
        {
            get;
        }

        public abstract void refreshGraph(AxiPlotLibrary.AxiPlotX graphWidget);

        /// <summary>
        /// Adds one, so Linear's -1 maps to 0, Equal Percent's 0 to 1, Quick Open's 1 to 2 and
        /// Custom's 2 to 3.
        /// </summary>
        public static int getArrayIndex(int cbIndex)
        {
            return cbIndex+1;
        }
    }

    public class GraphCustom : Graph
    {
        /// <summary>
        /// Indices run inclusively from minIndex to maxIndex, so the arrays sized at construction
        /// hold 21 points. minCurve and maxCurve bound every clamped value.
        /// </summary>
        public static int minIndex = 0, maxIndex = 20;
        public static float minCurve = 0, maxCurve = 100;

        /// <summary>
        /// _curveY is public, so writes made directly to it skip clamping until sanityCheck runs.
        /// </summary>
        private float[] _curveX = new float[maxIndex + 1];
        public float[] _curveY = new float[maxIndex + 1];

        public GraphCustom()
        {
            name = "Custom";
            for (int i = 0; i <= maxIndex; ++i )
                _curveX[i] = (float)(i * 5);
        }

        public override int getCBIndex
        {
            get { return 2; }
        }

        /// <summary>
        /// The value is clamped, but the index is not checked, so an index outside 0..20 throws
        /// IndexOutOfRangeException. sanityCheck later resets every x to i*5.
        /// </summary>
        public void setCurveX(int index, float value)
        {
            if (value < minCurve) value = minCurve;
            if (value > maxCurve) value = maxCurve;
            _curveX[index] = value;
        }

        public float getCurveX(int index)
        {
            return _curveX[index];
        }

        /// <summary>
        /// Returns the internal array itself, so changes made by the caller show up in the next
        /// refreshGraph.
        /// </summary>
        public float[] getCurveX()
        {
            return _curveX;
        }

        public void setCurveY(int index, float value)
        {
            if (value < minCurve) value = minCurve;
            if (value > maxCurve) value = maxCurve;
            _curveY[index] = value;
        }

        public float getCurveY(int index)
        {
            return _curveY[index];
        }

        public float[] getCurveY()
        {
            return _curveY;
        }

        /// <summary>
        /// Resets x to 0, 5, ..., 100 and clamps each y, so 120 becomes 100 and -3 becomes 0. It
        /// then forces the first point to 0 and the last to 100 whatever the data held.
        /// </summary>
        public void sanityCheck()
        {
            for (int i = minIndex; i <= maxIndex; ++i)
                _curveX[i] = (float)(i * 5);

            for (int i = minIndex; i <= maxIndex; ++i)
            {
                if (_curveY[i] < minCurve)
                    _curveY[i] = minCurve;
                else if (_curveY[i] > maxCurve)
                    _curveY[i] = maxCurve;
            }
            _curveY[minIndex] = minCurve;
            _curveY[maxIndex] = maxCurve;
        }

        /// <summary>
        /// Each y is 100 * (range^((5i - 100) / 100) - 1/range). With range 30 and i = 10 the
        /// exponent is -0.5, giving 100 * (0.1826 - 0.0333), about 14.9. At i = 20 the formula
        /// gives 100 * (1 - 1/range), not 100, which is why the end points are pinned.
        /// </summary>
        public void setToRangeablity(float range)
        {
            for (int i = minIndex; i <= maxIndex; ++i)
            {
                float temp1 = (float)((i * 5) - 100) * 0.01f;
                float temp2 = (float)System.Math.Pow(range, temp1);
                float temp3 = (float)System.Math.Pow(range, -1);
                temp1 = 100 * (temp2 - temp3);
                _curveY[i] = temp1;
            }

            _curveY[minIndex] = minCurve;
            _curveY[maxIndex] = maxCurve;
            // Clamps values that fall outside 0..100. With range 0.5 and i = 10, for example, the
            // formula gives about -58.6, which becomes 0.
            sanityCheck();
        }

        /// <summary>
        /// Loads a fixed table of 21 y values rising from 0 to 100. sanityCheck also restores the x
        /// positions.
        /// </summary>
        public void setToFactoryDefault()
        {
            _curveY[0] = 0;
            _curveY[1] = 8.66f;
            _curveY[2] = 16.24f;
            _curveY[3] = 23.17f;
            _curveY[4] = 30.11f;
            _curveY[5] = 35.31f;
            _curveY[6] = 40.51f;
            _curveY[7] = 45.42f;
            _curveY[8] = 50.34f;
            _curveY[9] = 54.40f;
            _curveY[10] = 58.47f;
            _curveY[11] = 62.39f;
            _curveY[12] = 66.31f;
            _curveY[13] = 70.27f;
            _curveY[14] = 74.23f;
            _curveY[15] = 78.17f;
            _curveY[16] = 82.11f;
            _curveY[17] = 85.50f;
            _curveY[18] = 88.89f;
            _curveY[19] = 94.45f;
            _curveY[20] = 100;
            sanityCheck();
        }

        /// <summary>
        /// Plots the x and y arrays pairwise. The loop uses _curveX.Length, which is 21 points.
        /// </summary>
        public override void refreshGraph(AxiPlotLibrary.AxiPlotX graphWidget)
        {
           
            graphWidget.get_Channel(0).Clear();
            
            for(int i = 0; i < _curveX.Length; ++i)
   
                graphWidget.get_Channel(0).AddXY(_curveX[i], _curveY[i]);
        }
    }

    public class GraphEqualPercent : Graph
    {
        public GraphEqualPercent()
        {
            name = "Equal Percent";
        }

        public override int getCBIndex
        {
            get { return 0; }
        }
        
        public override void refreshGraph(AxiPlotLibrary.AxiPlotX graphWidget)
        {
            // Reset the plot
            
            graphWidget.get_Channel(0).Clear();

            // Add the data values
            graphWidget.get_Channel(0).AddXY(0, 0);
            // Uses the same formula as setToRangeablity with the range fixed at 30, for x = 5 to
            // 95. The end points are added separately because the formula gives 0 at x = 0 and
            // about 96.7 at x = 100.
            for (double i = 5; i < 100; i += 5)
            {
                double temp1 = (i - 100) * 0.01;
                double temp2 = System.Math.Pow(30, temp1);
                double temp3 = System.Math.Pow(30, -1);
                temp1 = 100 * (temp2 - temp3);

                graphWidget.get_Channel(0).AddXY(i, temp1);
            }
            graphWidget.get_Channel(0).AddXY(100, 100);
        }
    }

    public class GraphLinear : Graph
    {
        public GraphLinear()
        {
            name = "Linear";
        }

        public override int getCBIndex
        {
            // -1 is the combo index that getArrayIndex maps to array position 0.
            get { return -1; }
        }

        public override void refreshGraph(AxiPlotLibrary.AxiPlotX graphWidget)
        {
            // Reset the plot
           
            graphWidget.get_Channel(0).Clear();

            // Add the data values
            for (int i = 0; i < 101; i += 5)
                graphWidget.get_Channel(0).AddXY(i, i);
        }
    }

    public class GraphQuickOpen : Graph
    {
        public GraphQuickOpen()
        {
            name = "Quick Open";
        }
        
        public override int getCBIndex
        {
            get { return 1; }
        }
        
        public override void refreshGraph(AxiPlotLibrary.AxiPlotX graphWidget)
        {
            // Reset the plot
            
            graphWidget.get_Channel(0).Clear();

            // Add the data values
            graphWidget.get_Channel(0).AddXY(0, 0);
            // Fixed points that rise steeply to 74 at x = 20 and then flatten toward 100.
            graphWidget.get_Channel(0).AddXY(5, 18.8);
            graphWidget.get_Channel(0).AddXY(10, 37.6);
            graphWidget.get_Channel(0).AddXY(15, 56.4);
            graphWidget.get_Channel(0).AddXY(20, 74.0);
            graphWidget.get_Channel(0).AddXY(25, 84.3);
            graphWidget.get_Channel(0).AddXY(30, 90.0);
            graphWidget.get_Channel(0).AddXY(35, 92.0);
            graphWidget.get_Channel(0).AddXY(40, 93.4);
            graphWidget.get_Channel(0).AddXY(45, 94.2);
            graphWidget.get_Channel(0).AddXY(50, 94.8);
            graphWidget.get_Channel(0).AddXY(55, 95.5);
            graphWidget.get_Channel(0).AddXY(60, 96.0);
            graphWidget.get_Channel(0).AddXY(65, 96.5);
            graphWidget.get_Channel(0).AddXY(70, 97.0);
            graphWidget.get_Channel(0).AddXY(75, 97.5);
            graphWidget.get_Channel(0).AddXY(80, 98.0);
            graphWidget.get_Channel(0).AddXY(85, 98.5);
            graphWidget.get_Channel(0).AddXY(90, 99.0);
            graphWidget.get_Channel(0).AddXY(95, 99.5);
            graphWidget.get_Channel(0).AddXY(100, 100);
        }
    }
}
