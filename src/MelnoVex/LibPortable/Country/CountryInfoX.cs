/*
 * Returns the country code from the ICountryInfo that ServiceLocator resolves, and throws when the
 * resolve yields null.
 */
using MelnoVex.LibPortable.Services;
using System;

namespace MelnoVex.LibPortable.Country
{
    public class CountryInfoX
    {
        public static string GetCode()
        {
            var info = ServiceLocator.Resolve<ICountryInfo>();
            if(info == null)
            {
                throw new Exception("ServiceLocator.Resolve<ICountryInfo>() not found!");
            }
            else
            {
                return info.GetCode();
            }
        }
    }
}
