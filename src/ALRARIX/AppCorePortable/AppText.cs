/*
 * Supplies the fixed application name that AppCore and its connectors use.
 */
using System;

namespace ALRARIX.AppCorePortable
{
    public class AppText
    {

        public static String AppName
        {
            get
            {

                return "ALRARIX";
            }
        }
    }
}
