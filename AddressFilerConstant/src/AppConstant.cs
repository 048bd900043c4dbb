/*
 * Names three data resources: combo box CSV data, address data and login settings.
 */
using System;

namespace AddressFilerConstant
{
    public class AppConstant
    {
        public const String COMBO_CSV = "comboBoxCsv";
        public const String ADDRESS_DATA = "addressData";
        public const String LOGIN_ENV = "loginEnv";
    }
}
