/*
 * Maps phone models between a model ID, a lowercase ID and a display name, and maps a model to its
 * codec and maker name. It also holds lists of models per manufacturer. The lookups rely on the
 * parallel arrays models, displayNames, lowerModels, makerNames and codecs, each with 31 entries,
 * where one index describes one device. A lookup finds the index in one array and reads the same
 * index from another. Lookups that find nothing return an empty string, except the two that return
 * lowercase IDs, which fall back to iphone_1g. The public constants repeat the same texts, but the
 * arrays are written as literals, so changing a constant changes no lookup.
 */
namespace Zalnetra.Core
{
    public static class DeviceCatalog
    {
        /// <summary>
        /// These equal the entries of models in the same order. Editing one here does not change
        /// the array.
        /// </summary>
        public const string ModelIPhone1G = "iPhone_1G";
        public const string ModelIPhone2G = "iPhone_2G";
        public const string ModelIPhone3G = "iPhone_3G";
        public const string ModelIPhone4G = "iPhone_4G";
        public const string ModelRimPearl8100 = "RIM-Pearl8100";
        public const string ModelRimPearl8200 = "RIM-Pearl8200";
        public const string ModelRimCurve8300 = "RIM-Curve8300";
        public const string ModelRimCurve8900 = "RIM-Curve8900";
        public const string ModelRimBold9000 = "RIM-Bold9000";
        public const string ModelRimStorm9500 = "RIM-Storm9500";
        public const string ModelRimTour9630 = "RIM-Tour9630";
        public const string ModelNokN73 = "NOK-N73";
        public const string ModelNokN95 = "NOK-N95";
        public const string ModelNokN96 = "NOK-N96";
        public const string ModelNokN97 = "NOK-N97";
        public const string ModelNok5800 = "NOK-5800";
        public const string ModelHtcTouchDia1G = "HTC-TouchDia_1G";
        public const string ModelHtcTouchDia2G = "HTC-TouchDia_2G";
        public const string ModelHtcTouchPro1G = "HTC-TouchPro_1G";
        public const string ModelHtcTouchPro2G = "HTC-TouchPro_2G";
        public const string ModelHtcFuze = "HTC-Fuze";
        public const string ModelHtcTouchHd = "HTC-TouchHD";
        public const string ModelHtcDream = "HTC-Dream";
        public const string ModelHtcG1 = "HTC-G1";
        public const string ModelHtcMagic = "HTC-Magic";
        public const string ModelPalmPre = "PALM-Pre";
        public const string ModelMotoRazrV3i = "MOTO-RazrV3i";
        public const string ModelLgDare = "LG-Dare";
        public const string ModelLgEnvTouch = "LG-EnVTouch";
        public const string ModelSamInstinct = "SAM-Instinct";
        public const string ModelSeW580i = "SE-W580i";

        /// <summary>
        /// These equal the entries of displayNames, entry by entry and in order.
        /// </summary>
        public const string DisplayIPhone2G = "iPhone (2G)";
        public const string DisplayIPhone3G = "iPhone 3G";
        public const string DisplayIPhone3Gs = "iPhone 3GS";
        public const string DisplayIPhone4 = "iPhone 4";
        public const string DisplayBlackBerryPearl8100 = "BlackBerry Pearl 8100";
        public const string DisplayBlackBerryPearl8200 = "BlackBerry Pearl 8200";
        public const string DisplayBlackBerryPearl8300 = "BlackBerry Pearl 8300";
        public const string DisplayBlackBerryCurve8900 = "BlackBerry Curve 8900";
        public const string DisplayBlackBerryBold9000 = "BlackBerry Bold 9000";
        public const string DisplayBlackBerryStorm9500 = "BlackBerry Storm 9500";
        public const string DisplayBlackBerryTour9630 = "BlackBerry Tour 9630";
        public const string DisplayN73 = "N73";
        public const string DisplayN95 = "N95";
        public const string DisplayN96 = "N96";
        public const string DisplayN97 = "N97";
        public const string DisplayNokia5800 = "Nokia 5800 XpressMusic";
        public const string DisplayHtcTouchDiamond = "HTC Touch Diamond";
        public const string DisplayHtcTouchDiamond2 = "HTC Touch Diamond2";
        public const string DisplayHtcTouchPro = "HTC Touch Pro";
        public const string DisplayHtcTouchPro2 = "HTC Touch Pro2";
        public const string DisplayHtcFuze = "HTC Fuze";
        public const string DisplayHtcTouchHd = "HTC Touch HD";
        public const string DisplayHtcDream = "HTC Dream";
        public const string DisplayTMobileG1 = "T-Mobile G1";
        public const string DisplayHtcMagic = "HTC Magic";
        public const string DisplayPalmPre = "Palm Pre";
        public const string DisplayMotorolaRazr = "Motorola RAZR";
        public const string DisplayLgDare = "LG Dare";
        public const string DisplayLgEnvTouch = "LG enV Touch";
        public const string DisplaySamsungInstinct = "Samsung Instinct";
        public const string DisplaySonyEricssonW580i = "Sony Ericsson W580i";

        /// <summary>
        /// ModelsByManufacturer and IsModelOfManufacturer compare against these texts. Some
        /// branches there use these constants and others use the same text as literals, so renaming
        /// a constant affects only the branches that use it.
        /// </summary>
        public const string ManufacturerApple = "Apple";
        public const string ManufacturerHtc = "HTC";
        public const string ManufacturerLg = "LG";
        public const string ManufacturerMotorola = "Motorola";
        public const string ManufacturerNokia = "Nokia";
        public const string ManufacturerPalm = "Palm";
        public const string ManufacturerRim = "RIM";
        public const string ManufacturerSamsung = "Samsung";
        public const string ManufacturerSony = "Sony";

        /// <summary>
        /// The codecs array holds only the first two of these values.
        /// </summary>
        public const string CodecAacLc = "AAC-LC";
        public const string CodecMp3 = "MP3";
        public const string CodecAacMp3 = "AAC_MP3";

        /// <summary>
        /// Index order is the key every parallel array shares. Adding a model means inserting at
        /// the same index in displayNames, lowerModels, makerNames and codecs.
        /// </summary>
        private static string[] models = new string[] {
            "iPhone_1G", "iPhone_2G", "iPhone_3G", "iPhone_4G", "RIM-Pearl8100", "RIM-Pearl8200",
            "RIM-Curve8300", "RIM-Curve8900", "RIM-Bold9000", "RIM-Storm9500", "RIM-Tour9630",
            "NOK-N73", "NOK-N95", "NOK-N96", "NOK-N97", "NOK-5800", "HTC-TouchDia_1G",
            "HTC-TouchDia_2G", "HTC-TouchPro_1G", "HTC-TouchPro_2G", "HTC-Fuze", "HTC-TouchHD",
            "HTC-Dream", "HTC-G1", "HTC-Magic", "PALM-Pre", "MOTO-RazrV3i", "LG-Dare",
            "LG-EnVTouch", "SAM-Instinct", "SE-W580i"
        };

        /// <summary>
        /// Returns the array itself, so a caller that writes into it changes the table that every
        /// lookup uses.
        /// </summary>
        public static string[] GetModelIds()
        {
            return models;
        }

        /// <summary>
        /// Display names in the same index order as models.
        /// </summary>
        private static string[] displayNames = new string[] {
            "iPhone (2G)", "iPhone 3G", "iPhone 3GS", "iPhone 4", "BlackBerry Pearl 8100", "BlackBerry Pearl 8200", "BlackBerry Pearl 8300", "BlackBerry Curve 8900", "BlackBerry Bold 9000",
            "BlackBerry Storm 9500", "BlackBerry Tour 9630", "N73", "N95", "N96",
            "N97", "Nokia 5800 XpressMusic", "HTC Touch Diamond", "HTC Touch Diamond2", "HTC Touch Pro",
            "HTC Touch Pro2", "HTC Fuze", "HTC Touch HD", "HTC Dream", "T-Mobile G1", "HTC Magic", "Palm Pre",
            "Motorola RAZR", "LG Dare", "LG enV Touch", "Samsung Instinct", "Sony Ericsson W580i"
        };

        /// <summary>
        /// A linear scan with exact, case-sensitive comparison; the first matching index wins, and
        /// no match returns an empty string. For example, HTC Magic is found at index 24 and gives
        /// HTC-Magic.
        /// </summary>
        public static string ModelFromDisplayName(string displayName)
        {
            string result = "";
            // The loop is bounded by models.Length but indexes displayNames. This works because
            // both arrays hold 31 entries.
            for (int i = 0; i < models.Length; ++i)
            {
                if (displayName == displayNames[i])
                {
                    result = models[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// The reverse of ModelFromDisplayName, with the same scan and the same empty result when
        /// nothing matches.
        /// </summary>
        public static string DisplayNameFromModel(string model)
        {
            string result = "";
            for (int i = 0; i < displayNames.Length; ++i)
            {
                if (model == models[i])
                {
                    result = displayNames[i];
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Lowercase forms of models, index for index. They are written out as literals, not
        /// computed by lowercasing models.
        /// </summary>
        private static string[] lowerModels = new string[] {
            "iphone_1g", "iphone_2g", "iphone_3g", "iphone_4g", "rim-pearl8100", "rim-pearl8200",
            "rim-curve8300", "rim-curve8900", "rim-bold9000", "rim-storm9500", "rim-tour9630",
            "nok-n73", "nok-n95", "nok-n96", "nok-n97", "nok-5800", "htc-touchdia_1g",
            "htc-touchdia_2g", "htc-touchpro_1g", "htc-touchpro_2g", "htc-fuze", "htc-touchhd",
            "htc-dream", "htc-g1", "htc-magic", "palm-pre", "moto-razrv3i", "lg-dare",
            "lg-envtouch", "sam-instinct", "se-w580i"
        };

        /// <summary>
        /// Matches only the exact lowercase spelling. A mixed-case ID such as HTC-Magic finds
        /// nothing and returns an empty string.
        /// </summary>
        public static string DisplayNameFromLowerModel(string lowerModel)
        {
            string result = "";
            for (int i = 0; i < displayNames.Length; ++i)
            {
                if (lowerModel == lowerModels[i])
                {
                    result = displayNames[i];
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike ModelFromDisplayName, an unmatched name returns iphone_1g, so the result is never
        /// empty.
        /// </summary>
        public static string LowerModelFromDisplayName(string displayName)
        {
            // For HTC Magic the result is htc-magic. For HTC Magic with a trailing space, no entry
            // matches and iphone_1g is kept.
            string result = "iphone_1g";
            for (int i = 0; i < lowerModels.Length; ++i)
            {
                if (displayName == displayNames[i])
                {
                    result = lowerModels[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the same fallback: an unknown model gives iphone_1g, while NOK-N95 gives nok-n95.
        /// </summary>
        public static string LowerModelFromModel(string model)
        {
            string result = "iphone_1g";
            for (int i = 0; i < lowerModels.Length; ++i)
            {
                if (model == models[i])
                {
                    result = lowerModels[i];
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Maker names by model index. Several indexes share the same text, so this table cannot be
        /// used to look back to a single model.
        /// </summary>
        private static string[] makerNames = new string[] {
            "Pritator iPhone Maker", "Pritator iPhone 3G Maker", "Pritator iPhone 3GS Maker", "Pritator iPhone 4 Maker", "Pritator BlackBerry Maker", "Pritator BlackBerry Pearl Maker", "Pritator BlackBerry Curve Maker", "Pritator BlackBerry Curve Maker", "Pritator BlackBerry Bold Maker",
            "Pritator BlackBerry Storm Maker", "Pritator BlackBerry Tour Maker", "Pritator Nokia Maker", "Pritator N95 Maker", "Pritator N96 Maker",
            "Pritator N97 Maker", "Pritator Nokia 5800 XpressMusic Maker", "Pritator HTC Touch Diamond Maker", "Pritator HTC Touch Diamond2 Maker", "Pritator HTC Touch Pro Maker",
            "Pritator HTC Touch Pro2 Maker", "Pritator HTC Fuze Maker", "Pritator HTC Maker", "Pritator Android Maker", "Pritator T-Mobile G1 Maker", "Pritator HTC Magic Maker", "Pritator Palm Pre Maker",
            "Pritator Motorola RAZR Maker", "Pritator LG Dare Maker", "Pritator LG enV Touch Maker", "Pritator Samsung Instinct Maker", "Pritator Sony Ericsson W580i Maker"
        };

        /// <summary>
        /// The loop is bounded by makerNames.Length and compares against models at the same index.
        /// No match returns an empty string.
        /// </summary>
        public static string MakerNameFromModel(string model)
        {
            string result = "";
            for (int i = 0; i < makerNames.Length; ++i)
            {
                if (model == models[i])
                {
                    result = makerNames[i];
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the same format string for any argument, including null.
        /// </summary>
        public static string DefaultRingtoneFormat(string displayName)
        {
            return "Ringtone Stereo/192kbps";
        }

        /// <summary>
        /// One codec per model index: indexes 0 to 3, the iPhone_ models, give AAC-LC, and the
        /// other 27 give MP3.
        /// </summary>
        private static string[] codecs = new string[] {
            "AAC-LC", "AAC-LC", "AAC-LC", "AAC-LC", "MP3", "MP3", "MP3", 
            "MP3", "MP3", "MP3", "MP3", "MP3", "MP3", "MP3",
            "MP3", "MP3", "MP3", "MP3", "MP3", "MP3", "MP3",
            "MP3", "MP3", "MP3", "MP3", "MP3", "MP3", "MP3",
            "MP3", "MP3", "MP3",
        };

        /// <summary>
        /// Per-manufacturer copies of the model IDs, checked by IsModelOfManufacturer. They have to
        /// be kept in step with models by hand.
        /// </summary>
        private static string[] appleModels = new string[] {
            "iPhone_1G", "iPhone_2G", "iPhone_3G", "iPhone_4G"
        };

        private static string[] htcModels = new string[] {
            "HTC-TouchDia_1G", "HTC-TouchDia_2G", "HTC-TouchPro_1G",
            "HTC-TouchPro_2G", "HTC-Fuze", "HTC-TouchHD", "HTC-Dream",
            "HTC-G1", "HTC-Magic"
        };

        private static string[] lgModels = new string[] {
            "LG-Dare", "LG-EnVTouch"
        };

        private static string[] motorolaModels = new string[] {
            "MOTO-RazrV3i"
        };

        private static string[] nokiaModels = new string[] {
            "NOK-N73", "NOK-N95", "NOK-N96", "NOK-N97", "NOK-5800"
        };

        private static string[] palmModels = new string[] {
            "PALM-Pre"
        };

        private static string[] rimModels = new string[] {
            "RIM-Pearl8100", "RIM-Pearl8200", "RIM-Curve8300",
            "RIM-Curve8900", "RIM-Bold9000", "RIM-Storm9500",
            "RIM-Tour9630"
        };

        private static string[] samsungModels = new string[] {
            "SAM-Instinct"
        };

        private static string[] sonyModels = new string[] {
            "SE-W580i"
        };

        /// <summary>
        /// Display names grouped by manufacturer, returned by ModelsByManufacturer.
        /// </summary>
        private static string[] appleDisplayNames = new string[] {
            "iPhone (2G)", "iPhone 3G", "iPhone 3GS", "iPhone 4"
        };

        private static string[] htcDisplayNames = new string[] {
            "HTC Touch Diamond", "HTC Touch Diamond2", "HTC Touch Pro",
            "HTC Touch Pro2", "HTC Fuze", "HTC Touch HD", "HTC Dream",
            "T-Mobile G1", "HTC Magic"
        };

        private static string[] lgDisplayNames = new string[] {
            "LG Dare", "LG enV Touch"
        };

        private static string[] motorolaDisplayNames = new string[] {
            "Motorola RAZR"
        };

        private static string[] nokiaDisplayNames = new string[] {
            "N73", "N95", "N96", "N97", "Nokia 5800 XpressMusic"
        };

        private static string[] palmDisplayNames = new string[] {
            "Palm Pre"
        };

        private static string[] rimDisplayNames = new string[] {
            "BlackBerry Pearl 8100", "BlackBerry Pearl 8200", "BlackBerry Pearl 8300",
            "BlackBerry Curve 8900", "BlackBerry Bold 9000", "BlackBerry Storm 9500",
            "BlackBerry Tour 9630"
        };

        private static string[] samsungDisplayNames = new string[] {
            "Samsung Instinct"
        };

        private static string[] sonyDisplayNames = new string[] {
            "Sony Ericsson W580i"
        };

        /// <summary>
        /// The loop is bounded by codecs.Length and compares against models. For example, iPhone_3G
        /// at index 2 gives AAC-LC, RIM-Bold9000 gives MP3, and an unknown ID gives an empty
        /// string.
        /// </summary>
        public static string CodecFromModel(string model)
        {
            string result = "";

            for (int i = 0; i < codecs.Length; ++i)
            {
                if (models[i] == model)
                {
                    result = codecs[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// An exact, case-sensitive membership test against models, so a lowercase ID such as
        /// htc-magic returns false.
        /// </summary>
        public static bool IsKnownModel(string model)
        {
            for (int i = 0; i < models.Length; ++i)
            {
                if (model == models[i])
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns display names, not model IDs, for the given manufacturer; Sony, for example,
        /// gives only Sony Ericsson W580i. Every if is evaluated and the manufacturer texts are
        /// distinct, so at most one branch assigns. An unknown or differently cased manufacturer
        /// returns null, which callers have to check.
        /// </summary>
        public static string[] ModelsByManufacturer( string manufacturer )
        {
            string[] manufacturerDisplayNames = null;

            if (manufacturer == "Apple")
            {
                manufacturerDisplayNames = appleDisplayNames;
            }

            if (manufacturer == ManufacturerHtc)
            {
                manufacturerDisplayNames = htcDisplayNames;
            }

            if (manufacturer == ManufacturerLg)
            {
                manufacturerDisplayNames = lgDisplayNames;
            }

            if (manufacturer == "Motorola")
            {
                manufacturerDisplayNames = motorolaDisplayNames;
            }

            if (manufacturer == "Nokia")
            {
                manufacturerDisplayNames = nokiaDisplayNames;
            }

            if (manufacturer == "Palm")
            {
                manufacturerDisplayNames = palmDisplayNames;
            }

            if (manufacturer == "RIM")
            {
                manufacturerDisplayNames = rimDisplayNames;
            }

            if (manufacturer == ManufacturerSamsung)
            {
                manufacturerDisplayNames = samsungDisplayNames;
            }

            if (manufacturer == "Sony")
            {
                manufacturerDisplayNames = sonyDisplayNames;
            }

            return manufacturerDisplayNames;
        }

        /// <summary>
        /// Model IDs are checked against that manufacturer's own list, so HTC-G1 with HTC is true
        /// and with Apple is false. An unknown manufacturer returns false without any scan.
        /// </summary>
        public static bool IsModelOfManufacturer(string model, string manufacturer)
        {
            string[] manufacturerModels = null;

            if (manufacturer == "Apple")
            {
                manufacturerModels = appleModels;
            }

            if (manufacturer == ManufacturerHtc)
            {
                manufacturerModels = htcModels;
            }

            if (manufacturer == ManufacturerLg)
            {
                manufacturerModels = lgModels;
            }

            if (manufacturer == "Motorola")
            {
                manufacturerModels = motorolaModels;
            }

            if (manufacturer == "Nokia")
            {
                manufacturerModels = nokiaModels;
            }

            if (manufacturer == "Palm")
            {
                manufacturerModels = palmModels;
            }

            if (manufacturer == "RIM")
            {
                manufacturerModels = rimModels;
            }

            if (manufacturer == ManufacturerSamsung)
            {
                manufacturerModels = samsungModels;
            }

            if (manufacturer == "Sony")
            {
                manufacturerModels = sonyModels;
            }

            if (manufacturerModels == null)
                return false;

            for (int i = 0; i < manufacturerModels.Length; ++i)
            {
                if (model == manufacturerModels[i])
                {
                    return true;
                }
            }

            return false;
        }
    }
}
