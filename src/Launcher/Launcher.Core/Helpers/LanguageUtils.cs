/*
 * Converts two-letter language codes to ELanguage values, and ELanguage values to relative flag
 * image paths for WPF bindings. GetLanguage falls back to FRENCH for null, empty or unrecognised
 * codes, and the converter does the same for unlisted values. The converter's private constructor
 * leaves one shared instance, exposed through Instance.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Dymbrary.Localization;
using Dymbrary.Models;

namespace Launcher.Core.Helpers
{
    public static class LanguageUtils
    {
        public static ELanguage GetLanguage(string language)
        {
            if (string.IsNullOrEmpty(language))
            {
                return ELanguage.FRENCH;
            }
            else
            {
                // Lowercasing makes the match case-insensitive, so "DE" and "de" both yield
                // GERMAN.
                switch (language.ToLower())
                {
                    case "de":
                        return ELanguage.GERMAN;
                    case "fr":
                        return ELanguage.FRENCH;
                    case "es":
                        return ELanguage.SPANISH;
                    case "en":
                        return ELanguage.ENGLISH;
                    default:
                        return ELanguage.FRENCH;
                }
            }
        }
    }

    public class ELanguageToImageConverter : MarkupExtension, IValueConverter
    {
        public static ELanguageToImageConverter Instance
        {
            get
            {
                return _instance;
            }
        }

        private ELanguageToImageConverter() { }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed ELanguage; a null or a value of another type throws at
            // this cast.
            var language = (ELanguage)value;
            switch (language)
            {
                case ELanguage.FRENCH:
                    return @"../../../Resources/Images/FR.png";
                case ELanguage.GERMAN:
                    return @"../../../Resources/Images/DE.png";
                case ELanguage.SPANISH:
                    return @"../../../Resources/Images/ES.png";
                case ELanguage.ENGLISH:
                    return @"../../../Resources/Images/GB.png";
                // Unlisted enum values show the French flag, matching GetLanguage's fallback.
                default:
                    return @"../../../Resources/Images/FR.png";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns its input unchanged, so an image path is never mapped back to an ELanguage.
            return value;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        /// <summary>
        /// With the constructor private, this field holds the only instance, returned by Instance.
        /// </summary>
        private static readonly ELanguageToImageConverter _instance
            = new ELanguageToImageConverter();

    }
}
