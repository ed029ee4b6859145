/*
 * Holds fixed measurements in feet and box weights in pounds for several models, then derives, for
 * each box, where its centre of gravity sits relative to a corner. The constructor first sets each
 * CG height to half the box height. It then turns that height and the stored CG depth into an
 * angle, and the angle into a straight-line distance. Each step reads the result of the one before
 * it, so the three groups must run in this order.
 */
namespace ZALROTO
{
    //   -------------    SPECS      -----

    using System;

    internal class Data
    {
        /// <summary>
        /// The constructor does not read these six values or the two X values; they are only
        /// exposed as public fields.
        /// </summary>
        public float FS928 = 0.35f;
        public float FS932LA = 0.36749998f;
        public float FS932LAP = 0.51666665f;
        public float RS928 = 0.5416667f;
        public float RS932LA = 0.5675f;
        public float RS932LAP = 0.7083333f;
        public float X915 = 0.9166667f;
        public float X918 = 0.8333333f;
        public float Htripod = 6.5f;       //feet
        public float Hpole = 4.75f;  //feet
        public float CGdepth_932LAP = 0.7916667f; //feet
        public float CGdepth_932LA_1 = 0.5416667f; // feet
        public float CGdepth_928LA = 0.41666666f; // feet
        public float CGdepth_918SP = 1.2083334f; // feet
        public float CGdepth_918S = 1.1583333f; // feet
        public float CGdepth_915S = 0.9166667f; // feet
        public float BHeight_932LAP = 1.1458334f;//feet
        public float BHeight_932LA_1 = 1.1458334f; // feet
        public float BHeight_928LA = 0.7583334f; // feet
        public float BHeight_918SP = 1.6666666f; // feet
        public float BHeight_918S = 1.6666666f; // feet
        public float BHeight_915S = 1.6416668f; // feet
        /// <summary>
        /// These have no initializer; the constructor computes them from the depth and height
        /// values above, so changing a depth or height changes them on the next construction.
        /// </summary>
        public float CGheight_932LAP;
        public float CGheight_932LA_1;
        public float CGheight_928LA;
        public float CGheight_918SP;
        public float CGheight_918S;
        public float CGheight_915S;
        public float CGdiag_932LAP;
        public float CGdiag_932LA_1;
        public float CGdiag_928LA;
        public float CGdiag_918SP;
        public float CGdiag_918S;
        public float CGdiag_915S;
        /// <summary>
        /// Angles are in radians, as returned by Math.Atan.
        /// </summary>
        public double CGang_932LAP;
        public double CGang_932LA_1;
        public double CGang_928LA;
        public double CGang_918SP;
        public double CGang_918S;
        public double CGang_915S;
        public float BoxWeight_932LAP = 52f;//pounds
        public float BoxWeight_932LA_1 = 46f; //pounds
        public float BoxWeight_928LA = 28f; // pounds
        public float BoxWeight_918SP = 89f; // pounds
        public float BoxWeight_918S = 81f; // pounds
        public float BoxWeight_915S = 58f; // pounds

        public Data()
        {
            // The CG is assumed to be at mid-height, e.g. 1.1458334 / 2 = 0.5729167 ft for 932LAP.
            CGheight_932LAP = BHeight_932LAP / 2f;
            CGheight_932LA_1 = BHeight_932LA_1 / 2f;
            CGheight_928LA = BHeight_928LA / 2f;
            CGheight_918SP = BHeight_918SP / 2f;
            CGheight_918S = BHeight_918S / 2f;
            CGheight_915S = BHeight_915S / 2f;
            // Angle from horizontal to the CG. For 932LAP, atan(0.5729167 / 0.7916667) =
            // atan(0.7237), which is about 0.626 rad. Every depth here is positive, so the
            // division is finite.
            CGang_932LAP = Math.Atan(CGheight_932LAP / CGdepth_932LAP);
            CGang_932LA_1 = Math.Atan(CGheight_932LA_1 / CGdepth_932LA_1);
            CGang_928LA = Math.Atan(CGheight_928LA / CGdepth_928LA);
            CGang_918SP = Math.Atan(CGheight_918SP / CGdepth_918SP);
            CGang_918S = Math.Atan(CGheight_918S / CGdepth_918S);
            CGang_915S = Math.Atan(CGheight_915S / CGdepth_915S);
            // The depth divided by cos(angle) gives the hypotenuse. For 932LAP that is
            // sqrt(0.7917² + 0.5729²), about 0.977 ft. The result is narrowed back to float.
            CGdiag_932LAP = (float)(CGdepth_932LAP / Math.Cos(CGang_932LAP));
            CGdiag_932LA_1 = (float)(CGdepth_932LA_1 / Math.Cos(CGang_932LA_1));
            CGdiag_928LA = (float)(CGdepth_928LA / Math.Cos(CGang_928LA));
            CGdiag_918SP = (float)(CGdepth_918SP / Math.Cos(CGang_918SP));
            CGdiag_918S = (float)(CGdepth_918S / Math.Cos(CGang_918S));
            CGdiag_915S = (float)(CGdepth_915S / Math.Cos(CGang_915S));
        }
    }
}
