/*
 * Holds the login name shared across the app in a static property, and turns the current calendar
 * month into a quarter label that can count back into the previous year's labels.
 */
using System;

namespace BriefScan
{
    public static class Globals
    {

        private static String _TheLogin;

        public static String TheLogin
        {
            get { return _TheLogin; }
            set { _TheLogin = value; }
        }

        #region QuarterTitle
        /// <summary>
        /// Prev counts quarters back from the current one. January to March starts at index 3
        /// ("1st"), so Prev=1 there gives Lbl[4], "LY 4th". Indexes stay in range only for Prev 0
        /// to 4.
        /// </summary>
        public static String QuarterTitle(int Prev)
        {
            String[] Lbl = {"4th","3rd","2nd","1st",
                               "LY 4th","LY 3rd","LY 2nd","LY 1st" };
            String TheTitle = "";
            switch (DateTime.Today.Month)
            {
                case 1:
                case 2:
                case 3:
                    TheTitle = Lbl[3 + Prev];
                    break;
                case 4:
                case 5:
                case 6:
                    TheTitle = Lbl[2 + Prev];
                    break;
                case 7:
                case 8:
                case 9:
                    TheTitle = Lbl[1 + Prev];
                    break;
                default:
                    TheTitle = Lbl[0 + Prev];
                    break;
            }

            return TheTitle;
        }

        #endregion QuarterTitle
    }
}
