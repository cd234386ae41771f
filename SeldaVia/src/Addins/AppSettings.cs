/*
 * Maps one block of XML attributes in a settings file onto typed properties, each with its own key
 * string and declared default, and keeps one shared copy of them in memory. The static Instance
 * getter opens the file the first time it is used. It takes the profilerSettings section, or a
 * fresh default object if there is none, and caches the result in __instance for every later
 * caller. Callers read and change properties on that cached object, and nothing reaches disk until
 * Save runs. Save reopens the same file, finds or creates its own section, copies values across
 * one line at a time and writes the section back. On a file that will not parse, Instance falls
 * back to defaults, while Save deletes the file and rethrows.
 */
using System;
using System.Configuration;
using System.IO;

namespace SeldaVia.Addins
{
    ///<summary>Application settings.
    ///
    /// See: https://msdn.microsoft.com/en-us/library/kbbdkh5h(v=vs.110).aspx
    /// Accessed using: https://msdn.microsoft.com/en-us/library/system.configuration.configurationsection(v=vs.110).aspx
    /// Reference: http://www.codeproject.com/Articles/30979/Smart-configuration-settings-a-z
    ///</summary>
    public class AppSettings : ConfigurationSection
    {
        /// <summary>
        /// This name is the XML element that holds every attribute below. Changing it orphans the
        /// settings in existing files, because Instance would then find no section and use
        /// defaults.
        /// </summary>
        private static readonly string SECTION_NAME = "profilerSettings";
        /// <summary>
        /// Starts null and is assigned only inside the Instance getter, either to the loaded
        /// section or to a fresh default object. Save reads from whatever instance it is called on
        /// but never replaces this field. After a save, callers therefore keep using the same
        /// cached object, and nothing here reloads it from disk.
        /// </summary>
        private static AppSettings __instance = null;
        /// <summary>
        /// Instances come from Instance, from Save or from the configuration system when it loads
        /// or writes the section; the constructor is public because Mono's configuration system
        /// creates sections through their public constructor.
        /// </summary>
        public AppSettings() { }

        #region options

        /// <summary>
        /// Each key string appears twice in a property: once in the attribute and once in the
        /// indexer calls. All three occurrences must match exactly, or the getter reads a different
        /// key from the one declared.
        /// </summary>
        [ConfigurationProperty(
            "simulatorVersion",
            DefaultValue = 0
        )]
        public int SimulatorVersion
        {
            // The indexer returns the declared default when the attribute is absent from the file,
            // so this cast always sees an int. A non-numeric value in the file fails earlier,
            // during loading.
            get { return (int)this["simulatorVersion"]; }
            // The setter changes only the value held by this object, and the file keeps its old
            // value until Save copies SimulatorVersion across, which is the first line of its copy
            // list. No range is checked, so a negative number is stored and later written exactly
            // as given.
            set { this["simulatorVersion"] = value; }
        }

        /// <summary>
        /// The aircraft flags are independent booleans. Nothing in this class stops several of them
        /// being true at once.
        /// </summary>
        [ConfigurationProperty(
            "a320",
            DefaultValue = true
        )]
        public bool A320
        {
            // With the declared defaults this flag reads true and the other three aircraft flags
            // read false, so a fresh file starts with exactly one aircraft selected. Save copies
            // this flag and its two declared neighbours near the top of its list.
            get { return (bool)this["a320"]; }
            set { this["a320"] = value; }
        }

        /// <summary>
        /// Defaults to false. The default only matters for a file that lacks the attribute, because
        /// a file written by Save already spells out the key with the saved value.
        /// </summary>
        [ConfigurationProperty(
            "a340",
            DefaultValue = false
        )]
        public bool A340
        {
            get { return (bool)this["a340"]; }
            set { this["a340"] = value; }
        }


        [ConfigurationProperty(
            "md80",
            DefaultValue = false
        )]
        public bool Md80
        {
            get { return (bool)this["md80"]; }
            set { this["md80"] = value; }
        }

        /// <summary>
        /// Although B73X is declared with the aircraft flags, Save copies it inside the later run
        /// of add-on flags. What counts is that a copy line exists, not where it sits among the
        /// others.
        /// </summary>
        [ConfigurationProperty(
            "b73x",
            DefaultValue = false
        )]
        public bool B73X
        {
            get { return (bool)this["b73x"]; }
            set { this["b73x"] = value; }
        }

        /// <summary>
        /// The file key is all lower case while the property name mixes cases. Only the quoted key
        /// string links property and file, so renaming the property leaves existing files readable.
        /// Save copies this flag right after the FCU flags.
        /// </summary>
        [ConfigurationProperty(
            "newdisplay",
            DefaultValue = false
        )]
        public bool NewDISPLAY
        {
            get { return (bool)this["newdisplay"]; }
            set { this["newdisplay"] = value; }
        }



        /// <summary>
        /// The glare group holds inputs, outputs and displays flags, then eight numbered ADC flags.
        /// Each of them defaults to false, so a fresh file starts with every one of these glare
        /// options off. Save copies the whole group in one run, right after the profile settings.
        /// </summary>
        [ConfigurationProperty(
            "glareAdINPUTS",
            DefaultValue = false
        )]
        public bool GlareAdINPUTS
        {
            get { return (bool)this["glareAdINPUTS"]; }
            set { this["glareAdINPUTS"] = value; }
        }

        [ConfigurationProperty(
            "glareAdOUTPUTS",
            DefaultValue = false
        )]
        public bool GlareAdOUTPUTS
        {
            get { return (bool)this["glareAdOUTPUTS"]; }
            set { this["glareAdOUTPUTS"] = value; }
        }

        [ConfigurationProperty(
            "glareAdDISPLAYS",
            DefaultValue = false
        )]
        public bool GlareAdDISPLAYS
        {
            get { return (bool)this["glareAdDISPLAYS"]; }
            set { this["glareAdDISPLAYS"] = value; }
        }

        /// <summary>
        /// The eight glare ADC flags differ only in the digit in their key and property names.
        /// Nothing counts or loops over them, so adding a ninth needs a new key here and its own
        /// copy line in Save.
        /// </summary>
        [ConfigurationProperty(
            "glareADC1",
            DefaultValue = false
        )]
        public bool GlareADC1
        {
            get { return (bool)this["glareADC1"]; }
            set { this["glareADC1"] = value; }
        }
        [ConfigurationProperty(
            "glareADC2",
            DefaultValue = false
        )]
        public bool GlareADC2
        {
            get { return (bool)this["glareADC2"]; }
            set { this["glareADC2"] = value; }
        }
        [ConfigurationProperty(
            "glareADC3",
            DefaultValue = false
        )]
        public bool GlareADC3
        {
            get { return (bool)this["glareADC3"]; }
            set { this["glareADC3"] = value; }
        }
        /// <summary>
        /// The uneven indentation of this key string, and of several later ones, has no effect.
        /// Only the characters between the quotes are compared with the file.
        /// </summary>
        [ConfigurationProperty(
          "glareADC4",
            DefaultValue = false
        )]
        public bool GlareADC4
        {
            get { return (bool)this["glareADC4"]; }
            set { this["glareADC4"] = value; }
        }
        [ConfigurationProperty(
           "glareADC5",
            DefaultValue = false
        )]
        public bool GlareADC5
        {
            get { return (bool)this["glareADC5"]; }
            set { this["glareADC5"] = value; }
        }
        [ConfigurationProperty(
           "glareADC6",
            DefaultValue = false
        )]
        public bool GlareADC6
        {
            get { return (bool)this["glareADC6"]; }
            set { this["glareADC6"] = value; }
        }
        [ConfigurationProperty(
          "glareADC7",
            DefaultValue = false
        )]
        public bool GlareADC7
        {
            get { return (bool)this["glareADC7"]; }
            set { this["glareADC7"] = value; }
        }
        [ConfigurationProperty(
          "glareADC8",
            DefaultValue = false
        )]
        public bool GlareADC8
        {
            get { return (bool)this["glareADC8"]; }
            set { this["glareADC8"] = value; }
        }

        /// <summary>
        /// This is an element property rather than an attribute, and it has no DefaultValue. Its
        /// content is defined by DisplayDictionaryAS.
        /// </summary>
        [ConfigurationProperty(
          "dictionary"
        )]
        public DisplayDictionaryAS Dictionary
        {
            // Unlike the scalar settings, this getter hands back a nested configuration element
            // whose own content rules live in DisplayDictionaryAS. The cast requires the object
            // stored under the key to be of that type.
            get { return (DisplayDictionaryAS)this["dictionary"]; }
            // Assigning replaces the element held under this key on this object only. The value
            // must be a DisplayDictionaryAS, and the change reaches the file only if Save writes
            // it.
            set { this["dictionary"] = value; }
        }
        //mip

        [ConfigurationProperty(
            "mipEFIS_cs",
            DefaultValue = false
        )]
        public bool MipEFIS_cs
        {
            // The cs and fo suffixes here also appear in the per-display dimmer keys below. The
            // first five mip flags are copied together in Save, well before the eight mip ADC
            // flags.
            get { return (bool)this["mipEFIS_cs"]; }
            set { this["mipEFIS_cs"] = value; }
        }
        [ConfigurationProperty(
            "mipEFIS_fo",
            DefaultValue = false
        )]
        public bool MipEFIS_fo
        {
            get { return (bool)this["mipEFIS_fo"]; }
            set { this["mipEFIS_fo"] = value; }
        }
        [ConfigurationProperty(
            "mipISIS",
            DefaultValue = false
        )]
        public bool MipISIS
        {
            get { return (bool)this["mipISIS"]; }
            set { this["mipISIS"] = value; }
        }
        [ConfigurationProperty(
            "mipTOND",
            DefaultValue = false
        )]
        public bool MipTOND
        {
            get { return (bool)this["mipTOND"]; }
            set { this["mipTOND"] = value; }
        }
        [ConfigurationProperty(
            "mipTGAUGE",
            DefaultValue = false
        )]
        public bool MipTGAUGE
        {
            get { return (bool)this["mipTGAUGE"]; }
            set { this["mipTGAUGE"] = value; }
        }

       
        /// <summary>
        /// These eight numbered mip ADC flags parallel the glare and overhead sets in count. Save
        /// copies them apart from the first five mip flags, after the gauge triples, so a search
        /// through Save has to cover both places.
        /// </summary>
        [ConfigurationProperty(
           "mipADC1",
            DefaultValue = false
        )]
        public bool MipADC1
        {
            get { return (bool)this["mipADC1"]; }
            set { this["mipADC1"] = value; }
        }
        [ConfigurationProperty(
           "mipADC2",
            DefaultValue = false
        )]
        public bool MipADC2
        {
            get { return (bool)this["mipADC2"]; }
            set { this["mipADC2"] = value; }
        }
        [ConfigurationProperty(
            "mipADC3",
            DefaultValue = false
        )]
        public bool MipADC3
        {
            get { return (bool)this["mipADC3"]; }
            set { this["mipADC3"] = value; }
        }
        [ConfigurationProperty(
          "mipADC4",
            DefaultValue = false
        )]
        public bool MipADC4
        {
            get { return (bool)this["mipADC4"]; }
            set { this["mipADC4"] = value; }
        }
        [ConfigurationProperty(
           "mipADC5",
            DefaultValue = false
        )]
        public bool MipADC5
        {
            get { return (bool)this["mipADC5"]; }
            set { this["mipADC5"] = value; }
        }
        [ConfigurationProperty(
           "mipADC6",
            DefaultValue = false
        )]
        public bool MipADC6
        {
            get { return (bool)this["mipADC6"]; }
            set { this["mipADC6"] = value; }
        }
        [ConfigurationProperty(
          "mipADC7",
            DefaultValue = false
        )]
        public bool MipADC7
        {
            get { return (bool)this["mipADC7"]; }
            set { this["mipADC7"] = value; }
        }
        [ConfigurationProperty(
          "mipADC8",
            DefaultValue = false
        )]
        public bool MipADC8
        {
            get { return (bool)this["mipADC8"]; }
            set { this["mipADC8"] = value; }
        }


        //ADC displays
        [ConfigurationProperty(
            "mipDIMMER", DefaultValue = 15
        )]
        public int MipDIMMER
        {
            // The mip dimmer defaults to 15, while each per-display dimmer below defaults to 100.
            // All of them are plain ints with no clamp, so a value such as 250 or -5 is stored and
            // saved unchanged.
            get { return (int)this["mipDIMMER"]; }
            set { this["mipDIMMER"] = value; }
        }

        /// <summary>
        /// Six per-display dimmer keys follow: pfd and nd each with cs and fo suffixes, then ewd
        /// and sd. Each one holds its own value, and changing one affects neither the others nor
        /// the mip dimmer. Save copies all seven dimmers together.
        /// </summary>
        [ConfigurationProperty(
            "pfd_cs_DIMMERdig", DefaultValue = 100
        )]
        public int Pfd_cs_DIMMERdig
        {
            get { return (int)this["pfd_cs_DIMMERdig"]; }
            set { this["pfd_cs_DIMMERdig"] = value; }
        }

        [ConfigurationProperty(
         "nd_cs_DIMMERdig", DefaultValue = 100
        )]
        public int Nd_cs_DIMMERdig
        {
            get { return (int)this["nd_cs_DIMMERdig"]; }
            set { this["nd_cs_DIMMERdig"] = value; }
        }
        [ConfigurationProperty(
            "pfd_fo_DIMMERdig", DefaultValue = 100
        )]
        public int Pfd_fo_DIMMERdig
        {
            get { return (int)this["pfd_fo_DIMMERdig"]; }
            set { this["pfd_fo_DIMMERdig"] = value; }
        }

        [ConfigurationProperty(
         "nd_fo_DIMMERdig", DefaultValue = 100
        )]
        public int Nd_fo_DIMMERdig
        {
            get { return (int)this["nd_fo_DIMMERdig"]; }
            set { this["nd_fo_DIMMERdig"] = value; }
        }

        [ConfigurationProperty(
        "ewd_DIMMERdig", DefaultValue = 100
        )]
        public int Ewd_DIMMERdig
        {
            get { return (int)this["ewd_DIMMERdig"]; }
            set { this["ewd_DIMMERdig"] = value; }
        }

        [ConfigurationProperty(
        "sd_DIMMERdig", DefaultValue = 100
        )]
        public int Sd_DIMMERdig
        {
            get { return (int)this["sd_DIMMERdig"]; }
            set { this["sd_DIMMERdig"] = value; }
        }





        //Pedestal

        [ConfigurationProperty(
            "pedestal2010",
            DefaultValue = false
        )]
        public bool Pedestal2010
        {
            // A fresh file reads false here and true for Pedestal2015. A caller that sets this
            // flag to true and then saves, without clearing the other one, gets both keys written
            // as true.
            get { return (bool)this["pedestal2010"]; }
            set { this["pedestal2010"] = value; }
        }
        /// <summary>
        /// Pedestal2015 defaults to true and Pedestal2010 to false. This class does not keep the
        /// two exclusive, so any such rule lives with the callers.
        /// </summary>
        [ConfigurationProperty(
            "pedestal2015",
            DefaultValue = true
        )]
        public bool Pedestal2015
        {
            get { return (bool)this["pedestal2015"]; }
            set { this["pedestal2015"] = value; }
        }
        /// <summary>
        /// The pedestal starts with an inputs flag and an outputs flag. Unlike the glare and
        /// overhead groups, it declares no displays flag.
        /// </summary>
        [ConfigurationProperty(
           "pedestalAdINPUTS",
            DefaultValue = false
        )]
        public bool PedestalAdINPUTS
        {
            get { return (bool)this["pedestalAdINPUTS"]; }
            set { this["pedestalAdINPUTS"] = value; }
        }
        [ConfigurationProperty(
           "pedestalAdOUTPUTS",
            DefaultValue = false
        )]
        public bool PedestalAdOUTPUTS
        {
            get { return (bool)this["pedestalAdOUTPUTS"]; }
            set { this["pedestalAdOUTPUTS"] = value; }
        }
        /// <summary>
        /// The pedestal has five numbered ADC flags rather than eight. The keys run from
        /// pedestalADC1 to pedestalADC5, and Save copies exactly those five.
        /// </summary>
        [ConfigurationProperty(
          "pedestalADC1",
            DefaultValue = false
        )]
        public bool PedestalADC1
        {
            get { return (bool)this["pedestalADC1"]; }
            set { this["pedestalADC1"] = value; }
        }
        [ConfigurationProperty(
            "pedestalADC2",
            DefaultValue = false
        )]
        public bool PedestalADC2
        {
            get { return (bool)this["pedestalADC2"]; }
            set { this["pedestalADC2"] = value; }
        }
        [ConfigurationProperty(
          "pedestalADC3",
            DefaultValue = false
        )]
        public bool PedestalADC3
        {
            get { return (bool)this["pedestalADC3"]; }
            set { this["pedestalADC3"] = value; }
        }
        [ConfigurationProperty(
          "pedestalADC4",
            DefaultValue = false
        )]
        public bool PedestalADC4
        {
            get { return (bool)this["pedestalADC4"]; }
            set { this["pedestalADC4"] = value; }
        }
        [ConfigurationProperty(
           "pedestalADC5",
            DefaultValue = false
        )]
        public bool PedestalADC5
        {
            get { return (bool)this["pedestalADC5"]; }
            set { this["pedestalADC5"] = value; }
        }
        /// <summary>
        /// These pedestal flags each default to false. They are separate from the flap and speed
        /// brake calibration values further down, which use keys of their own and their own
        /// use-calibration flags.
        /// </summary>
        [ConfigurationProperty(
           "pedestalFLAPS",
            DefaultValue = false
        )]
        public bool PedestalFLAPS
        {
            get { return (bool)this["pedestalFLAPS"]; }
            set { this["pedestalFLAPS"] = value; }
        }
        [ConfigurationProperty(
           "pedestalSPDBRK",
            DefaultValue = false
        )]
        public bool PedestalSPDBRK
        {
            get { return (bool)this["pedestalSPDBRK"]; }
            set { this["pedestalSPDBRK"] = value; }
        }
        [ConfigurationProperty(
           "pedestalGRAVITY",
            DefaultValue = false
        )]
        public bool PedestalGRAVITY
        {
            get { return (bool)this["pedestalGRAVITY"]; }
            set { this["pedestalGRAVITY"] = value; }
        }
        [ConfigurationProperty(
           "pedestalTGAUGE",
            DefaultValue = false
        )]
        public bool PedestalTGAUGE
        {
            get { return (bool)this["pedestalTGAUGE"]; }
            set { this["pedestalTGAUGE"] = value; }
        }
        [ConfigurationProperty(
          "pedestalECAMupper",
            DefaultValue = false
        )]
        public bool PedestalECAMupper
        {
            get { return (bool)this["pedestalECAMupper"]; }
            set { this["pedestalECAMupper"] = value; }
        }
        [ConfigurationProperty(
          "pedestalECAMlower",
            DefaultValue = false
        )]
        public bool PedestalECAMlower
        {
            get { return (bool)this["pedestalECAMlower"]; }
            set { this["pedestalECAMlower"] = value; }
        }
        /// <summary>
        /// Gain and tilt are independent flags, both false by default. The two version flags that
        /// follow come with defaults of their own.
        /// </summary>
        [ConfigurationProperty(
          "pedestalWXRADARgain",
            DefaultValue = false
        )]
        public bool PedestalWXRADARgain
        {
            get { return (bool)this["pedestalWXRADARgain"]; }
            set { this["pedestalWXRADARgain"] = value; }
        }
        [ConfigurationProperty(
          "pedestalWXRADARtilt",
            DefaultValue = false
        )]
        public bool PedestalWXRADARtilt
        {
            get { return (bool)this["pedestalWXRADARtilt"]; }
            set { this["pedestalWXRADARtilt"] = value; }
        }
        /// <summary>
        /// Of the weather-radar version flags, V1 defaults to true and V2 to false. As with the
        /// other version flags, exclusivity is not enforced here.
        /// </summary>
        [ConfigurationProperty(
          "pedestalWXRADARV1",
            DefaultValue = true
        )]
        public bool PedestalWXRADARV1
        {
            get { return (bool)this["pedestalWXRADARV1"]; }
            set { this["pedestalWXRADARV1"] = value; }
        }
        [ConfigurationProperty(
           "pedestalWXRADARV2",
            DefaultValue = false
        )]
        public bool PedestalWXRADARV2
        {
            get { return (bool)this["pedestalWXRADARV2"]; }
            set { this["pedestalWXRADARV2"] = value; }
        }

        //Overhead

        [ConfigurationProperty(
           "overheadAdINPUTS",
            DefaultValue = false
        )]
        public bool OverheadAdINPUTS
        {
            // Save copies the overhead outputs and displays flags right beside this one, even
            // though both are declared after the eight overhead ADC flags.
            get { return (bool)this["overheadAdINPUTS"]; }
            set { this["overheadAdINPUTS"] = value; }
        }

        /// <summary>
        /// Eight numbered overhead ADC flags, each false by default, matching the glare and mip
        /// sets in count. Save copies them in one run, in key order.
        /// </summary>
        [ConfigurationProperty(
          "overheadADC1",
            DefaultValue = false
        )]
        public bool OverheadADC1
        {
            get { return (bool)this["overheadADC1"]; }
            set { this["overheadADC1"] = value; }
        }
        [ConfigurationProperty(
           "overheadADC2",
            DefaultValue = false
        )]
        public bool OverheadADC2
        {
            get { return (bool)this["overheadADC2"]; }
            set { this["overheadADC2"] = value; }
        }
        [ConfigurationProperty(
           "overheadADC3",
            DefaultValue = false
        )]
        public bool OverheadADC3
        {
            get { return (bool)this["overheadADC3"]; }
            set { this["overheadADC3"] = value; }
        }
        [ConfigurationProperty(
          "overheadADC4",
            DefaultValue = false
        )]
        public bool OverheadADC4
        {
            get { return (bool)this["overheadADC4"]; }
            set { this["overheadADC4"] = value; }
        }
        [ConfigurationProperty(
         "overheadADC5",
            DefaultValue = false
        )]
        public bool OverheadADC5
        {
            get { return (bool)this["overheadADC5"]; }
            set { this["overheadADC5"] = value; }
        }
        [ConfigurationProperty(
        "overheadADC6",
            DefaultValue = false
        )]
        public bool OverheadADC6
        {
            get { return (bool)this["overheadADC6"]; }
            set { this["overheadADC6"] = value; }
        }
        [ConfigurationProperty(
          "overheadADC7",
            DefaultValue = false
        )]
        public bool OverheadADC7
        {
            get { return (bool)this["overheadADC7"]; }
            set { this["overheadADC7"] = value; }
        }
        [ConfigurationProperty(
           "overheadADC8",
            DefaultValue = false
        )]
        public bool OverheadADC8
        {
            get { return (bool)this["overheadADC8"]; }
            set { this["overheadADC8"] = value; }
        }
        /// <summary>
        /// Declared after the ADC flags but copied in Save together with the inputs flag. Like its
        /// neighbours it defaults to false.
        /// </summary>
        [ConfigurationProperty(
           "overheadAdOUTPUTS",
            DefaultValue = false
        )]
        public bool OverheadAdOUTPUTS
        {
            get { return (bool)this["overheadAdOUTPUTS"]; }
            set { this["overheadAdOUTPUTS"] = value; }
        }
        [ConfigurationProperty(
             "overheadAdDISPLAYS",
            DefaultValue = false
        )]
        public bool OverheadAdDISPLAYS
        {
            get { return (bool)this["overheadAdDISPLAYS"]; }
            set { this["overheadAdDISPLAYS"] = value; }
        }

        /// <summary>
        /// The gauge and refuel flags default to false, unlike the run of panel flags that follows
        /// them.
        /// </summary>
        [ConfigurationProperty(
            "overheadTGAUGE",
            DefaultValue = false
        )]
        public bool OverheadTGAUGE
        {
            get { return (bool)this["overheadTGAUGE"]; }
            set { this["overheadTGAUGE"] = value; }
        }


        [ConfigurationProperty(
            "overheadREFUEL",
            DefaultValue = false
        )]
        public bool OverheadREFUEL
        {
            get { return (bool)this["overheadREFUEL"]; }
            set { this["overheadREFUEL"] = value; }
        }
        /// <summary>
        /// Several overhead panel flags default to true, so a fresh file starts with those panels
        /// enabled. A missing key in an existing file also reads as true.
        /// </summary>
        [ConfigurationProperty(
          "overheadFIRE",
            DefaultValue = true
        )]
        public bool OverheadFIRE
        {
            get { return (bool)this["overheadFIRE"]; }
            set { this["overheadFIRE"] = value; }
        }
        [ConfigurationProperty(
         "overheadHYD",
            DefaultValue = true
        )]
        public bool OverheadHYD
        {
            get { return (bool)this["overheadHYD"]; }
            set { this["overheadHYD"] = value; }
        }
        [ConfigurationProperty(
          "overheadELEC",
            DefaultValue = true
        )]
        public bool OverheadELEC
        {
            get { return (bool)this["overheadELEC"]; }
            set { this["overheadELEC"] = value; }
        }
        [ConfigurationProperty(
           "overheadAIRCOND",
            DefaultValue = true
        )]
        public bool OverheadAIRCOND
        {
            get { return (bool)this["overheadAIRCOND"]; }
            set { this["overheadAIRCOND"] = value; }
        }
        [ConfigurationProperty(
           "overheadLIGHTS",
            DefaultValue = true
        )]
        public bool OverheadLIGHTS
        {
            get { return (bool)this["overheadLIGHTS"]; }
            set { this["overheadLIGHTS"] = value; }
        }
        [ConfigurationProperty(
          "overheadLEFT",
            DefaultValue = true
        )]
        public bool OverheadLEFT
        {
            get { return (bool)this["overheadLEFT"]; }
            set { this["overheadLEFT"] = value; }
        }
        [ConfigurationProperty(
           "overheadADIRS",
            DefaultValue = true
        )]
        public bool OverheadADIRS
        {
            get { return (bool)this["overheadADIRS"]; }
            set { this["overheadADIRS"] = value; }
        }
        [ConfigurationProperty(
          "overheadRIGHT",
            DefaultValue = true
        )]
        public bool OverheadRIGHT
        {
            get { return (bool)this["overheadRIGHT"]; }
            set { this["overheadRIGHT"] = value; }
        }
        /// <summary>
        /// MAINT breaks the run of true defaults. It starts false, so a fresh file enables the
        /// eight panel flags declared above it but not this one.
        /// </summary>
        [ConfigurationProperty(
         "overheadMAINT",
            DefaultValue = false
        )]
        public bool OverheadMAINT
        {
            get { return (bool)this["overheadMAINT"]; }
            set { this["overheadMAINT"] = value; }
        }

        /// <summary>
        /// This shares the default of 15 with MipDIMMER but is a separate key. Once either one is
        /// changed, the two can differ.
        /// </summary>
        [ConfigurationProperty(
          "overheadKORRYDim", DefaultValue = 15
        )]
        public int OverheadKORRYDim
        {
            get { return (int)this["overheadKORRYDim"]; }
            set { this["overheadKORRYDim"] = value; }
        }

        /// <summary>
        /// None of the three overhead year flags defaults to true, while Overhead2015PandP does. A
        /// new file therefore selects none of the year variants.
        /// </summary>
        [ConfigurationProperty(
            "overhead2014",
            DefaultValue = false
        )]
        public bool Overhead2014
        {
            get { return (bool)this["overhead2014"]; }
            set { this["overhead2014"] = value; }
        }

        [ConfigurationProperty(
            "overhead2015",
            DefaultValue = false
        )]
        public bool Overhead2015
        {
            get { return (bool)this["overhead2015"]; }
            set { this["overhead2015"] = value; }
        }
        [ConfigurationProperty(
            "overhead2017",
            DefaultValue = false
        )]
        public bool Overhead2017
        {
            get { return (bool)this["overhead2017"]; }
            set { this["overhead2017"] = value; }
        }

        /// <summary>
        /// This key is declared after the year flags but is independent of them. Save copies it
        /// between Overhead2015 and Overhead2017, so a fresh save writes three year keys as false
        /// and this one as true.
        /// </summary>
        [ConfigurationProperty(
            "overhead2015PandP",
            DefaultValue = true
        )]
        public bool Overhead2015PandP
        {
            get { return (bool)this["overhead2015PandP"]; }
            set { this["overhead2015PandP"] = value; }
        }

        /// <summary>
        /// The Sdk gauge triples share their defaults with the Tgauge triples below: min 150, max
        /// 200 and range 50, where range = 200 − 150.
        /// </summary>
        [ConfigurationProperty(
            "sdktgaugeACCUmin", DefaultValue = 150
        )]
        public int SdktgaugeACCUmin
        {
            // The Sdk triples are copied in their own block in Save, after the Tgauge block.
            // Changing a Tgauge value therefore never changes the matching Sdk value.
            get { return (int)this["sdktgaugeACCUmin"]; }
            set { this["sdktgaugeACCUmin"] = value; }
        }
        [ConfigurationProperty(
            "sdktgaugeACCUmax", DefaultValue = 200
        )]
        public int SdktgaugeACCUmax
        {
            get { return (int)this["sdktgaugeACCUmax"]; }
            set { this["sdktgaugeACCUmax"] = value; }
        }
        [ConfigurationProperty(
            "sdktgaugeACCUrange", DefaultValue = 50
        )]
        public int SdktgaugeACCUrange
        {
            get { return (int)this["sdktgaugeACCUrange"]; }
            set { this["sdktgaugeACCUrange"] = value; }
        }
        [ConfigurationProperty(
            "sdktgaugeLEFTmin", DefaultValue = 150
        )]
        public int SdktgaugeLEFTmin
        {
            get { return (int)this["sdktgaugeLEFTmin"]; }
            set { this["sdktgaugeLEFTmin"] = value; }
        }
        [ConfigurationProperty(
            "sdktgaugeLEFTmax", DefaultValue = 200
        )]
        public int SdktgaugeLEFTmax
        {
            get { return (int)this["sdktgaugeLEFTmax"]; }
            set { this["sdktgaugeLEFTmax"] = value; }
        }
        [ConfigurationProperty(
            "sdktgaugeLEFTrange", DefaultValue = 50
        )]
        public int SdktgaugeLEFTrange
        {
            get { return (int)this["sdktgaugeLEFTrange"]; }
            set { this["sdktgaugeLEFTrange"] = value; }
        }
        [ConfigurationProperty(
            "sdktgaugeRIGHTmin", DefaultValue = 150
        )]
        public int SdktgaugeRIGHTmin
        {
            get { return (int)this["sdktgaugeRIGHTmin"]; }
            set { this["sdktgaugeRIGHTmin"] = value; }
        }
        [ConfigurationProperty(
           "sdktgaugeRIGHTmax", DefaultValue = 200
        )]
        public int SdktgaugeRIGHTmax
        {
            get { return (int)this["sdktgaugeRIGHTmax"]; }
            set { this["sdktgaugeRIGHTmax"] = value; }
        }
        [ConfigurationProperty(
            "sdktgaugeRIGHTrange", DefaultValue = 50
        )]
        public int SdktgaugeRIGHTrange
        {
            get { return (int)this["sdktgaugeRIGHTrange"]; }
            set { this["sdktgaugeRIGHTrange"] = value; }
        }


        /// <summary>
        /// Each of ACCU, LEFT and RIGHT has a min, a max and a range key. A caller that sets min to
        /// 100 and max to 220 but leaves range alone saves 100, 220 and 50. The matching range, 220
        /// − 100 = 120, is never worked out here.
        /// </summary>
        [ConfigurationProperty(
            "tgaugeACCUmin", DefaultValue = 150
        )]
        public int TgaugeACCUmin
        {
            get { return (int)this["tgaugeACCUmin"]; }
            set { this["tgaugeACCUmin"] = value; }
        }
        [ConfigurationProperty(
            "tgaugeACCUmax", DefaultValue = 200
        )]
        public int TgaugeACCUmax
        {
            get { return (int)this["tgaugeACCUmax"]; }
            set { this["tgaugeACCUmax"] = value; }
        }
        [ConfigurationProperty(
            "tgaugeACCUrange", DefaultValue = 50
        )]
        public int TgaugeACCUrange
        {
            get { return (int)this["tgaugeACCUrange"]; }
            set { this["tgaugeACCUrange"] = value; }
        }
        [ConfigurationProperty(
            "tgaugeLEFTmin", DefaultValue = 150
        )]
        public int TgaugeLEFTmin
        {
            get { return (int)this["tgaugeLEFTmin"]; }
            set { this["tgaugeLEFTmin"] = value; }
        }
        [ConfigurationProperty(
            "tgaugeLEFTmax", DefaultValue = 200
        )]
        public int TgaugeLEFTmax
        {
            get { return (int)this["tgaugeLEFTmax"]; }
            set { this["tgaugeLEFTmax"] = value; }
        }
        [ConfigurationProperty(
            "tgaugeLEFTrange", DefaultValue = 50
        )]
        public int TgaugeLEFTrange
        {
            get { return (int)this["tgaugeLEFTrange"]; }
            set { this["tgaugeLEFTrange"] = value; }
        }
        [ConfigurationProperty(
            "tgaugeRIGHTmin", DefaultValue = 150
        )]
        public int TgaugeRIGHTmin
        {
            get { return (int)this["tgaugeRIGHTmin"]; }
            set { this["tgaugeRIGHTmin"] = value; }
        }
        [ConfigurationProperty(
            "tgaugeRIGHTmax", DefaultValue = 200
        )]
        public int TgaugeRIGHTmax
        {
            get { return (int)this["tgaugeRIGHTmax"]; }
            set { this["tgaugeRIGHTmax"] = value; }
        }
        [ConfigurationProperty(
            "tgaugeRIGHTrange", DefaultValue = 50
        )]
        public int TgaugeRIGHTrange
        {
            get { return (int)this["tgaugeRIGHTrange"]; }
            set { this["tgaugeRIGHTrange"] = value; }
        }

        /// <summary>
        /// The default is the loopback address, so with no saved setting the tool connects to a
        /// server on the same machine.
        /// </summary>
        [ConfigurationProperty(
            "taltarioServerIP", DefaultValue = "127.0.0.1"
        )]
        public string TaltarioServerIP
        {
            // The getter returns the stored text as it is. No parsing into an address happens
            // here, so callers receive exactly the text that was assigned or loaded.
            get { return (string)this["taltarioServerIP"]; }
            set { this["taltarioServerIP"] = value; }
        }
        /// <summary>
        /// The port is an int and any value is accepted, including values above 65535. Callers that
        /// open sockets must check it themselves.
        /// </summary>
        [ConfigurationProperty(
            "taltarioServerPORT", DefaultValue = 25253
        )]
        public int TaltarioServerPORT
        {
            get { return (int)this["taltarioServerPORT"]; }
            set { this["taltarioServerPORT"] = value; }
        }

        /// <summary>
        /// Address and port of the FMGS server that the CalveVex module's client connects to.
        /// </summary>
        [ConfigurationProperty(
            "skalarkiServerIP", DefaultValue = "127.0.0.1"
        )]
        public string SkalarkiServerIP
        {
            // Both servers default to the loopback address, but their default ports differ, 25253
            // and 8888, so the two entries do not share an endpoint unless someone changes them.
            get { return (string)this["skalarkiServerIP"]; }
            set { this["skalarkiServerIP"] = value; }
        }
        [ConfigurationProperty(
            "skalarkiServerPORT", DefaultValue = 8888
        )]
        public int SkalarkiServerPORT
        {
            // Read as an int like the other port, with no check against the valid port range. Save
            // copies it right after its address.
            get { return (int)this["skalarkiServerPORT"]; }
            set { this["skalarkiServerPORT"] = value; }
        }

        /// <summary>
        /// The first two tq ADC flags default to true and the last two to false, so a fresh file
        /// starts with two of the four enabled.
        /// </summary>
        [ConfigurationProperty(
            "tqADC1",
            DefaultValue = true
        )]
        public bool TqADC1
        {
            // Save copies the four tq ADC flags immediately after the two server addresses and
            // ports, followed by FlapsPosition.
            get { return (bool)this["tqADC1"]; }
            set { this["tqADC1"] = value; }
        }
        [ConfigurationProperty(
            "tqADC2",
            DefaultValue = true
        )]
        public bool TqADC2
        {
            get { return (bool)this["tqADC2"]; }
            set { this["tqADC2"] = value; }
        }
        [ConfigurationProperty(
            "tqADC3",
            DefaultValue = false
        )]
        public bool TqADC3
        {
            get { return (bool)this["tqADC3"]; }
            set { this["tqADC3"] = value; }
        }
        [ConfigurationProperty(
            "tqADC4",
            DefaultValue = false
        )]
        public bool TqADC4
        {
            get { return (bool)this["tqADC4"]; }
            set { this["tqADC4"] = value; }
        }

        /// <summary>
        /// The default of 200 is a stored number only. This class does not interpret it.
        /// </summary>
        [ConfigurationProperty(
            "flapsPosition",
            DefaultValue = 200
        )]
        public int FlapsPosition
        {
            // This value is not part of the flap calibration set further down. The two are kept
            // under unrelated keys, and Save copies this one in a different place.
            get { return (int)this["flapsPosition"]; }
            set { this["flapsPosition"] = value; }
        }

        /// <summary>
        /// The file key is spelled rendaLix, while the property is all capitals. In the run of
        /// flags from here up to ColdDark, this is the only one whose default is true, so a fresh
        /// file has this flag on and the others off.
        /// </summary>
        [ConfigurationProperty(
            "rendaLix",
            DefaultValue = true
        )]
        public bool RENDALIX
        {
            get { return (bool)this["rendaLix"]; }
            set { this["rendaLix"] = value; }
        }
        /// <summary>
        /// This flag and the ones after it in the run share a default of false and have no tie to
        /// one another in this class. Setting one to true clears none of the others, and Save
        /// copies each one independently.
        /// </summary>
        [ConfigurationProperty(
            "wilco",
            DefaultValue = false
        )]
        public bool WILCO
        {
            get { return (bool)this["wilco"]; }
            set { this["wilco"] = value; }
        }
        [ConfigurationProperty(
            "ast",
            DefaultValue = false
        )]
        public bool AST
        {
            get { return (bool)this["ast"]; }
            set { this["ast"] = value; }
        }
        [ConfigurationProperty(
            "pm",
            DefaultValue = false
        )]
        public bool PM
        {
            get { return (bool)this["pm"]; }
            set { this["pm"] = value; }
        }
        [ConfigurationProperty(
            "aerosoftx", DefaultValue = false
        )]
        public bool AEROSOFTX
        {
            get { return (bool)this["aerosoftx"]; }
            set { this["aerosoftx"] = value; }
        }
        [ConfigurationProperty(
            "aerosoftpro", DefaultValue = false
        )]
        public bool AEROSOFTPRO
        {
            get { return (bool)this["aerosoftpro"]; }
            set { this["aerosoftpro"] = value; }
        }
        [ConfigurationProperty(
            "prosim", DefaultValue = false
        )]
        public bool PROSIM
        {
            get { return (bool)this["prosim"]; }
            set { this["prosim"] = value; }
        }
        [ConfigurationProperty(
            "fslabs", DefaultValue = false
        )]
        public bool FSLABS
        {
            get { return (bool)this["fslabs"]; }
            set { this["fslabs"] = value; }
        }
        [ConfigurationProperty(
            "flightfactor", DefaultValue = false
        )]
        public bool FLIGHTFACTOR
        {
            get { return (bool)this["flightfactor"]; }
            set { this["flightfactor"] = value; }
        }

        [ConfigurationProperty(
            "jardesign320", DefaultValue = false
        )]
        public bool JARDESIGN320
        {
            get { return (bool)this["jardesign320"]; }
            set { this["jardesign320"] = value; }
        }

        [ConfigurationProperty(
            "jardesign330", DefaultValue = false
        )]
        public bool JARDESIGN330
        {
            get { return (bool)this["jardesign330"]; }
            set { this["jardesign330"] = value; }
        }

        [ConfigurationProperty(
            "toliss319", DefaultValue = false
        )]
        public bool TOLISS319
        {
            get { return (bool)this["toliss319"]; }
            set { this["toliss319"] = value; }
        }

        [ConfigurationProperty(
            "haagen320", DefaultValue = false
        )]
        public bool HAAGEN320
        {
            get { return (bool)this["haagen320"]; }
            set { this["haagen320"] = value; }
        }

        [ConfigurationProperty(
            "qpac320", DefaultValue = false
        )]
        public bool QPAC320
        {
            get { return (bool)this["qpac320"]; }
            set { this["qpac320"] = value; }
        }
        [ConfigurationProperty(
            "flybywire", DefaultValue = false
        )]
        public bool FLYBYWIRE
        {
            get { return (bool)this["flybywire"]; }
            set { this["flybywire"] = value; }
        }
        [ConfigurationProperty(
            "prosimb73xng", DefaultValue = false
        )]
        public bool PROSIMB73XNG
        {
            get { return (bool)this["prosimb73xng"]; }
            set { this["prosimb73xng"] = value; }
        }
        [ConfigurationProperty(
            "prosimb73xmax", DefaultValue = false
        )]
        public bool PROSIMB73XMAX
        {
            get { return (bool)this["prosimb73xmax"]; }
            set { this["prosimb73xmax"] = value; }
        }
        /// <summary>
        /// Defaults to true. Save copies it among the profile settings near the top of its list,
        /// not beside the flags it is declared next to.
        /// </summary>
        [ConfigurationProperty(
            "coldDark",
            DefaultValue = true
        )]
        public bool ColdDark
        {
            get { return (bool)this["coldDark"]; }
            set { this["coldDark"] = value; }
        }

        /// <summary>
        /// TrimCalibration, ManualTrimThreshold and StepperWorkingSpeed all default to 20, while
        /// MotorCalibration defaults to 0. None of them is range-checked here.
        /// </summary>
        [ConfigurationProperty(
            "trimCalibration", DefaultValue = 20
        )]
        public int TrimCalibration
        {
            get { return (int)this["trimCalibration"]; }
            set { this["trimCalibration"] = value; }
        }

        [ConfigurationProperty(
            "motorCalibration", DefaultValue = 0
        )]
        public int MotorCalibration
        {
            get { return (int)this["motorCalibration"]; }
            set { this["motorCalibration"] = value; }
        }

        [ConfigurationProperty(
            "manualTrimThreshold", DefaultValue = 20
        )]
        public int ManualTrimThreshold
        {
            get { return (int)this["manualTrimThreshold"]; }
            set { this["manualTrimThreshold"] = value; }
        }
        [ConfigurationProperty(
            "stepperWorkingSpeed", DefaultValue = 20
        )]
        public int StepperWorkingSpeed
        {
            get { return (int)this["stepperWorkingSpeed"]; }
            set { this["stepperWorkingSpeed"] = value; }
        }
        /// <summary>
        /// Five throttle-quadrant year flags, with keys from tq2012 to tq2020. Save copies them
        /// together, in the same order they are declared.
        /// </summary>
        [ConfigurationProperty(
            "tq2012", DefaultValue = false
        )]
        public bool Tq2012
        {
            get { return (bool)this["tq2012"]; }
            set { this["tq2012"] = value; }
        }
        [ConfigurationProperty(
            "tq2013", DefaultValue = false
        )]
        public bool Tq2013
        {
            get { return (bool)this["tq2013"]; }
            set { this["tq2013"] = value; }
        }
        [ConfigurationProperty(
            "tq2014", DefaultValue = false
        )]
        public bool Tq2014
        {
            get { return (bool)this["tq2014"]; }
            set { this["tq2014"] = value; }
        }
        /// <summary>
        /// Tq2015 is the only throttle-quadrant year flag that defaults to true. The others start
        /// false and nothing here keeps them exclusive.
        /// </summary>
        [ConfigurationProperty(
            "tq2015", DefaultValue = true
        )]
        public bool Tq2015
        {
            get { return (bool)this["tq2015"]; }
            set { this["tq2015"] = value; }
        }
        [ConfigurationProperty(
            "tq2020", DefaultValue = false
        )]
        public bool Tq2020
        {
            get { return (bool)this["tq2020"]; }
            set { this["tq2020"] = value; }
        }
        /// <summary>
        /// Defaults to false, so a missing key reads false. Save copies it among the trim values,
        /// between ManualTrimThreshold and StepperWorkingSpeed, not with the year flags it is
        /// declared beside.
        /// </summary>
        [ConfigurationProperty(
            "disableAutoTrim", DefaultValue = false
        )]
        public bool DisableAutoTrim
        {
            get { return (bool)this["disableAutoTrim"]; }
            set { this["disableAutoTrim"] = value; }
        }
        /// <summary>
        /// FCU2010 and NewFCU both start false. Save copies NewFCU first, which has no effect on
        /// the result.
        /// </summary>
        [ConfigurationProperty(
            "fcu2010", DefaultValue = false
        )]
        public bool FCU2010
        {
            get { return (bool)this["fcu2010"]; }
            set { this["fcu2010"] = value; }
        }
        [ConfigurationProperty(
            "newFCU", DefaultValue = false
        )]
        public bool NewFCU
        {
            get { return (bool)this["newFCU"]; }
            set { this["newFCU"] = value; }
        }
        /// <summary>
        /// HOMELineFCU is the only FCU flag that defaults to true. The others start false.
        /// </summary>
        [ConfigurationProperty(
           "homelineFCU", DefaultValue = true
        )]
        public bool HOMELineFCU
        {
            get { return (bool)this["homelineFCU"]; }
            set { this["homelineFCU"] = value; }
        }
        /// <summary>
        /// The home line and desktop line families each have efisCS and efisFO variants, while the
        /// pro line key has none. Each variant is a separate key with a false default.
        /// </summary>
        [ConfigurationProperty(
           "homelineFCUefisCS", DefaultValue = false
        )]
        public bool HOMELineFCUefisCS
        {
            get { return (bool)this["homelineFCUefisCS"]; }
            set { this["homelineFCUefisCS"] = value; }
        }
        [ConfigurationProperty(
           "homelineFCUefisFO", DefaultValue = false
        )]
        public bool HOMELineFCUefisFO
        {
            get { return (bool)this["homelineFCUefisFO"]; }
            set { this["homelineFCUefisFO"] = value; }
        }
        [ConfigurationProperty(
           "desktoplineFCU", DefaultValue = false
        )]
        public bool DESKTOPLineFCU
        {
            get { return (bool)this["desktoplineFCU"]; }
            set { this["desktoplineFCU"] = value; }
        }
        [ConfigurationProperty(
          "desktoplineFCUefisCS", DefaultValue = false
        )]
        public bool DESKTOPLineFCUefisCS
        {
            get { return (bool)this["desktoplineFCUefisCS"]; }
            set { this["desktoplineFCUefisCS"] = value; }
        }
        [ConfigurationProperty(
          "desktoplineFCUefisFO", DefaultValue = false
        )]
        public bool DESKTOPLineFCUefisFO
        {
            get { return (bool)this["desktoplineFCUefisFO"]; }
            set { this["desktoplineFCUefisFO"] = value; }
        }
        [ConfigurationProperty(
          "prolineFCU", DefaultValue = false
        )]
        public bool PROLineFCU
        {
            get { return (bool)this["prolineFCU"]; }
            set { this["prolineFCU"] = value; }
        }
        /// <summary>
        /// The audio control panel options are three parallel blocks of sixteen flags, for ACP1,
        /// ACP2 and ACP3. The key names differ only in the panel digit, so a new option must be
        /// added to all three blocks and to the three matching copy blocks in Save.
        /// </summary>
        [ConfigurationProperty(
            "acp1VHF1", DefaultValue = false)]
        public bool Acp1VHF1
        {
            get { return (bool)this["acp1VHF1"]; }
            set { this["acp1VHF1"] = value; }
        }
        [ConfigurationProperty(
            "acp1VHF2", DefaultValue = false)]
        public bool Acp1VHF2
        {
            get { return (bool)this["acp1VHF2"]; }
            set { this["acp1VHF2"] = value; }
        }
        [ConfigurationProperty(
            "acp1VHF3", DefaultValue = false)]
        public bool Acp1VHF3
        {
            get { return (bool)this["acp1VHF3"]; }
            set { this["acp1VHF3"] = value; }
        }
        [ConfigurationProperty(
            "acp1HF1", DefaultValue = false)]
        public bool Acp1HF1
        {
            get { return (bool)this["acp1HF1"]; }
            set { this["acp1HF1"] = value; }
        }
        [ConfigurationProperty(
            "acp1HF2", DefaultValue = false)]
        public bool Acp1HF2
        {
            get { return (bool)this["acp1HF2"]; }
            set { this["acp1HF2"] = value; }
        }
        [ConfigurationProperty(
            "acp1INT", DefaultValue = false)]
        public bool Acp1INT
        {
            get { return (bool)this["acp1INT"]; }
            set { this["acp1INT"] = value; }
        }
        [ConfigurationProperty(
            "acp1CAB", DefaultValue = false)]
        public bool Acp1CAB
        {
            get { return (bool)this["acp1CAB"]; }
            set { this["acp1CAB"] = value; }
        }
        [ConfigurationProperty(
            "acp1VOR1", DefaultValue = false)]
        public bool Acp1VOR1
        {
            get { return (bool)this["acp1VOR1"]; }
            set { this["acp1VOR1"] = value; }
        }
        [ConfigurationProperty(
            "acp1VOR2", DefaultValue = false)]
        public bool Acp1VOR2
        {
            get { return (bool)this["acp1VOR2"]; }
            set { this["acp1VOR2"] = value; }
        }
        [ConfigurationProperty(
            "acp1MKR", DefaultValue = false)]
        public bool Acp1MKR
        {
            get { return (bool)this["acp1MKR"]; }
            set { this["acp1MKR"] = value; }
        }
        [ConfigurationProperty(
            "acp1ILS", DefaultValue = false)]
        public bool Acp1ILS
        {
            get { return (bool)this["acp1ILS"]; }
            set { this["acp1ILS"] = value; }
        }
        [ConfigurationProperty(
            "acp1MLS", DefaultValue = false)]
        public bool Acp1MLS
        {
            get { return (bool)this["acp1MLS"]; }
            set { this["acp1MLS"] = value; }
        }
        [ConfigurationProperty(
            "acp1ADF1", DefaultValue = false)]
        public bool Acp1ADF1
        {
            get { return (bool)this["acp1ADF1"]; }
            set { this["acp1ADF1"] = value; }
        }
        [ConfigurationProperty(
            "acp1ADF2", DefaultValue = false)]
        public bool Acp1ADF2
        {
            get { return (bool)this["acp1ADF2"]; }
            set { this["acp1ADF2"] = value; }
        }
        [ConfigurationProperty(
            "acp1PA", DefaultValue = false)]
        public bool Acp1PA
        {
            get { return (bool)this["acp1PA"]; }
            set { this["acp1PA"] = value; }
        }
        /// <summary>
        /// Each ACP block ends with a PROLine flag that sits among that panel's radio flags and is
        /// the last of its panel's lines copied in Save.
        /// </summary>
        [ConfigurationProperty(
            "acp1PROLine", DefaultValue = false)]
        public bool Acp1PROLine
        {
            get { return (bool)this["acp1PROLine"]; }
            set { this["acp1PROLine"] = value; }
        }
        //ACP2
        [ConfigurationProperty(
            "acp2VHF1", DefaultValue = false)]
        public bool Acp2VHF1
        {
            // The ACP2 keys repeat the ACP1 names with the digit changed. When a property is
            // copied from the ACP1 block, the digit has to be changed in the attribute key and in
            // both indexer calls.
            get { return (bool)this["acp2VHF1"]; }
            set { this["acp2VHF1"] = value; }
        }
        [ConfigurationProperty(
            "acp2VHF2", DefaultValue = false)]
        public bool Acp2VHF2
        {
            get { return (bool)this["acp2VHF2"]; }
            set { this["acp2VHF2"] = value; }
        }
        [ConfigurationProperty(
            "acp2VHF3", DefaultValue = false)]
        public bool Acp2VHF3
        {
            get { return (bool)this["acp2VHF3"]; }
            set { this["acp2VHF3"] = value; }
        }
        [ConfigurationProperty(
            "acp2HF1", DefaultValue = false)]
        public bool Acp2HF1
        {
            get { return (bool)this["acp2HF1"]; }
            set { this["acp2HF1"] = value; }
        }
        [ConfigurationProperty(
            "acp2HF2", DefaultValue = false)]
        public bool Acp2HF2
        {
            get { return (bool)this["acp2HF2"]; }
            set { this["acp2HF2"] = value; }
        }
        [ConfigurationProperty(
            "acp2INT", DefaultValue = false)]
        public bool Acp2INT
        {
            get { return (bool)this["acp2INT"]; }
            set { this["acp2INT"] = value; }
        }
        [ConfigurationProperty(
            "acp2CAB", DefaultValue = false)]
        public bool Acp2CAB
        {
            get { return (bool)this["acp2CAB"]; }
            set { this["acp2CAB"] = value; }
        }
        [ConfigurationProperty(
            "acp2VOR1", DefaultValue = false)]
        public bool Acp2VOR1
        {
            get { return (bool)this["acp2VOR1"]; }
            set { this["acp2VOR1"] = value; }
        }
        [ConfigurationProperty(
            "acp2VOR2", DefaultValue = false)]
        public bool Acp2VOR2
        {
            get { return (bool)this["acp2VOR2"]; }
            set { this["acp2VOR2"] = value; }
        }
        [ConfigurationProperty(
            "acp2MKR", DefaultValue = false)]
        public bool Acp2MKR
        {
            get { return (bool)this["acp2MKR"]; }
            set { this["acp2MKR"] = value; }
        }
        [ConfigurationProperty(
            "acp2ILS", DefaultValue = false)]
        public bool Acp2ILS
        {
            get { return (bool)this["acp2ILS"]; }
            set { this["acp2ILS"] = value; }
        }
        [ConfigurationProperty(
            "acp2MLS", DefaultValue = false)]
        public bool Acp2MLS
        {
            get { return (bool)this["acp2MLS"]; }
            set { this["acp2MLS"] = value; }
        }
        [ConfigurationProperty(
            "acp2ADF1", DefaultValue = false)]
        public bool Acp2ADF1
        {
            get { return (bool)this["acp2ADF1"]; }
            set { this["acp2ADF1"] = value; }
        }
        [ConfigurationProperty(
            "acp2ADF2", DefaultValue = false)]
        public bool Acp2ADF2
        {
            get { return (bool)this["acp2ADF2"]; }
            set { this["acp2ADF2"] = value; }
        }
        [ConfigurationProperty(
            "acp2PA", DefaultValue = false)]
        public bool Acp2PA
        {
            get { return (bool)this["acp2PA"]; }
            set { this["acp2PA"] = value; }
        }
        [ConfigurationProperty(
            "acp2PROLine", DefaultValue = false)]
        public bool Acp2PROLine
        {
            get { return (bool)this["acp2PROLine"]; }
            set { this["acp2PROLine"] = value; }
        }
        //ACP3
        [ConfigurationProperty(
            "acp3VHF1", DefaultValue = false)]
        public bool Acp3VHF1
        {
            // ACP3 follows the same pattern with the digit 3. Save copies this block last of the
            // three, and the sixteen lines have to match these sixteen properties.
            get { return (bool)this["acp3VHF1"]; }
            set { this["acp3VHF1"] = value; }
        }
        [ConfigurationProperty(
            "acp3VHF2", DefaultValue = false)]
        public bool Acp3VHF2
        {
            get { return (bool)this["acp3VHF2"]; }
            set { this["acp3VHF2"] = value; }
        }
        [ConfigurationProperty(
            "acp3VHF3", DefaultValue = false)]
        public bool Acp3VHF3
        {
            get { return (bool)this["acp3VHF3"]; }
            set { this["acp3VHF3"] = value; }
        }
        [ConfigurationProperty(
            "acp3HF1", DefaultValue = false)]
        public bool Acp3HF1
        {
            get { return (bool)this["acp3HF1"]; }
            set { this["acp3HF1"] = value; }
        }
        [ConfigurationProperty(
            "acp3HF2", DefaultValue = false)]
        public bool Acp3HF2
        {
            get { return (bool)this["acp3HF2"]; }
            set { this["acp3HF2"] = value; }
        }
        [ConfigurationProperty(
            "acp3INT", DefaultValue = false)]
        public bool Acp3INT
        {
            get { return (bool)this["acp3INT"]; }
            set { this["acp3INT"] = value; }
        }
        [ConfigurationProperty(
            "acp3CAB", DefaultValue = false)]
        public bool Acp3CAB
        {
            get { return (bool)this["acp3CAB"]; }
            set { this["acp3CAB"] = value; }
        }
        [ConfigurationProperty(
            "acp3VOR1", DefaultValue = false)]
        public bool Acp3VOR1
        {
            get { return (bool)this["acp3VOR1"]; }
            set { this["acp3VOR1"] = value; }
        }
        [ConfigurationProperty(
            "acp3VOR2", DefaultValue = false)]
        public bool Acp3VOR2
        {
            get { return (bool)this["acp3VOR2"]; }
            set { this["acp3VOR2"] = value; }
        }
        [ConfigurationProperty(
            "acp3MKR", DefaultValue = false)]
        public bool Acp3MKR
        {
            get { return (bool)this["acp3MKR"]; }
            set { this["acp3MKR"] = value; }
        }
        [ConfigurationProperty(
            "acp3ILS", DefaultValue = false)]
        public bool Acp3ILS
        {
            get { return (bool)this["acp3ILS"]; }
            set { this["acp3ILS"] = value; }
        }
        [ConfigurationProperty(
            "acp3MLS", DefaultValue = false)]
        public bool Acp3MLS
        {
            get { return (bool)this["acp3MLS"]; }
            set { this["acp3MLS"] = value; }
        }
        [ConfigurationProperty(
            "acp3ADF1", DefaultValue = false)]
        public bool Acp3ADF1
        {
            get { return (bool)this["acp3ADF1"]; }
            set { this["acp3ADF1"] = value; }
        }
        [ConfigurationProperty(
            "acp3ADF2", DefaultValue = false)]
        public bool Acp3ADF2
        {
            get { return (bool)this["acp3ADF2"]; }
            set { this["acp3ADF2"] = value; }
        }
        [ConfigurationProperty(
            "acp3PA", DefaultValue = false)]
        public bool Acp3PA
        {
            get { return (bool)this["acp3PA"]; }
            set { this["acp3PA"] = value; }
        }
        [ConfigurationProperty(
            "acp3PROLine", DefaultValue = false)]
        public bool Acp3PROLine
        {
            get { return (bool)this["acp3PROLine"]; }
            set { this["acp3PROLine"] = value; }
        }

        /// <summary>
        /// All the calibration detent values default to 0. When a UseCalibration flag is false, the
        /// values keep whatever was last stored, and whether they are applied is decided by
        /// callers.
        /// </summary>
        [ConfigurationProperty(
           "flapsUseCalibration", DefaultValue = false)]
        public bool FlapsUseCalibration
        {
            // The use-calibration flag and the detent values are separate keys. Turning this flag
            // on does not fill in or reset any of the values that follow it.
            get { return (bool)this["flapsUseCalibration"]; }
            set { this["flapsUseCalibration"] = value; }
        }


        /// <summary>
        /// The five flap detents, Up, 1, 2, 3 and Full, each default to 0. With the defaults all
        /// five are equal, and nothing here checks that calibrated values come in any order.
        /// </summary>
        [ConfigurationProperty(
            "flaps_SetUpValue", DefaultValue = 0
        )]
        public int Flaps_SetUpValue
        {
            get { return (int)this["flaps_SetUpValue"]; }
            set { this["flaps_SetUpValue"] = value; }
        }


        [ConfigurationProperty(
           "flaps_Set1Value", DefaultValue = 0
        )]
        public int Flaps_Set1Value
        {
            get { return (int)this["flaps_Set1Value"]; }
            set { this["flaps_Set1Value"] = value; }
        }

        [ConfigurationProperty(
             "flaps_Set2Value", DefaultValue = 0
         )]
        public int Flaps_Set2Value
        {
            get { return (int)this["flaps_Set2Value"]; }
            set { this["flaps_Set2Value"] = value; }
        }

         [ConfigurationProperty(
            "flaps_Set3Value", DefaultValue = 0
        )]
        public int Flaps_Set3Value
        {
            get { return (int)this["flaps_Set3Value"]; }
            set { this["flaps_Set3Value"] = value; }
        }

        /// <summary>
        /// Full is the last of the five detents. Like the others it is an int with no bounds, and
        /// it is saved even while FlapsUseCalibration is false.
        /// </summary>
        [ConfigurationProperty(
            "flaps_SetFullValue", DefaultValue = 0
        )]
        public int Flaps_SetFullValue
        {
            get { return (int)this["flaps_SetFullValue"]; }
            set { this["flaps_SetFullValue"] = value; }
        }
        /// <summary>
        /// The Error entries are stored next to each calibration set as plain ints, with a default
        /// of 0.
        /// </summary>
        [ConfigurationProperty(
            "flaps_Error", DefaultValue = 0
        )]
        public int Flaps_Error
        {
            get { return (int)this["flaps_Error"]; }
            set { this["flaps_Error"] = value; }
        }

        [ConfigurationProperty(
          "speedBrakeUseCalibration", DefaultValue = false)]
        public bool SpeedBrakeUseCalibration
        {
            get { return (bool)this["speedBrakeUseCalibration"]; }
            set { this["speedBrakeUseCalibration"] = value; }
        }

        /// <summary>
        /// Both speed brake ends default to 0, so max − min = 0 − 0 = 0 until a calibration is
        /// stored. Nothing here checks that max is above min.
        /// </summary>
        [ConfigurationProperty(
           "speedBrake_MinValue", DefaultValue = 0
        )]
        public int SpeedBrake_MinValue
        {
            get { return (int)this["speedBrake_MinValue"]; }
            set { this["speedBrake_MinValue"] = value; }
        }
        [ConfigurationProperty(
           "speedBrake_MaxValue", DefaultValue = 0
        )]
        public int SpeedBrake_MaxValue
        {
            get { return (int)this["speedBrake_MaxValue"]; }
            set { this["speedBrake_MaxValue"] = value; }
        }

        /// <summary>
        /// The speed brake error value is copied last in its block in Save, after max and min.
        /// </summary>
        [ConfigurationProperty(
            "speedBrake_Error", DefaultValue = 0
        )]
        public int SpeedBrake_Error
        {
            get { return (int)this["speedBrake_Error"]; }
            set { this["speedBrake_Error"] = value; }
        }

        ////THR1
        [ConfigurationProperty(
          "tqLever1UseCalibration", DefaultValue = false)]
        public bool TQLever1UseCalibration
        {
            // Lever 1 uses eight keys: a use-calibration flag, six detents and an error value.
            // Lever 2 below has the same layout with the digit 2.
            get { return (bool)this["tqLever1UseCalibration"]; }
            set { this["tqLever1UseCalibration"] = value; }
        }

        /// <summary>
        /// The six detents are TOGA, FLEX, CL, IDLE, RevIDLE and RevFULL. Each defaults to 0, and
        /// no ordering between them is checked.
        /// </summary>
        [ConfigurationProperty(
           "tqLever1_TOGAValue", DefaultValue = 0
        )]
        public int TQLever1_TOGAValue
        {
            get { return (int)this["tqLever1_TOGAValue"]; }
            set { this["tqLever1_TOGAValue"] = value; }
        }
        [ConfigurationProperty(
           "tqLever1_FLEXValue", DefaultValue = 0
        )]
        public int TQLever1_FLEXValue
        {
            get { return (int)this["tqLever1_FLEXValue"]; }
            set { this["tqLever1_FLEXValue"] = value; }
        }
        [ConfigurationProperty(
            "tqLever1_CLValue", DefaultValue = 0
        )]
        public int TQLever1_CLValue
        {
            get { return (int)this["tqLever1_CLValue"]; }
            set { this["tqLever1_CLValue"] = value; }
        }
        [ConfigurationProperty(
            "tqLever1_IDLEValue", DefaultValue = 0
        )]
        public int TQLever1_IDLEValue
        {
            get { return (int)this["tqLever1_IDLEValue"]; }
            set { this["tqLever1_IDLEValue"] = value; }
        }
        [ConfigurationProperty(
            "tqLever1_RevIDLEValue", DefaultValue = 0
        )]
        public int TQLever1_RevIDLEValue
        {
            get { return (int)this["tqLever1_RevIDLEValue"]; }
            set { this["tqLever1_RevIDLEValue"] = value; }
        }

        /// <summary>
        /// RevFULL is the last detent of lever 1. With the defaults it equals every other detent,
        /// 0.
        /// </summary>
        [ConfigurationProperty(
            "tqLever1_RevFULLValue", DefaultValue = 0
        )]
        public int TQLever1_RevFULLValue
        {
            get { return (int)this["tqLever1_RevFULLValue"]; }
            set { this["tqLever1_RevFULLValue"] = value; }
        }
        [ConfigurationProperty(
            "tqLever1_Error", DefaultValue = 0
        )]
        public int TQLever1_Error
        {
            get { return (int)this["tqLever1_Error"]; }
            set { this["tqLever1_Error"] = value; }
        }


        ///THR2
        [ConfigurationProperty(
        "tqLever2UseCalibration", DefaultValue = false)]
        public bool TQLever2UseCalibration
        {
            // Lever 2 mirrors lever 1 key for key, with the digit changed. Save copies it in its
            // own block, so the two levers never share a value.
            get { return (bool)this["tqLever2UseCalibration"]; }
            set { this["tqLever2UseCalibration"] = value; }
        }

        [ConfigurationProperty(
           "tqLever2_TOGAValue", DefaultValue = 0
        )]
        public int TQLever2_TOGAValue
        {
            get { return (int)this["tqLever2_TOGAValue"]; }
            set { this["tqLever2_TOGAValue"] = value; }
        }
        [ConfigurationProperty(
            "tqLever2_FLEXValue", DefaultValue = 0
        )]
        public int TQLever2_FLEXValue
        {
            get { return (int)this["tqLever2_FLEXValue"]; }
            set { this["tqLever2_FLEXValue"] = value; }
        }
        [ConfigurationProperty(
            "tqLever2_CLValue", DefaultValue = 0
        )]
        public int TQLever2_CLValue
        {
            get { return (int)this["tqLever2_CLValue"]; }
            set { this["tqLever2_CLValue"] = value; }
        }
        [ConfigurationProperty(
            "tqLever2_IDLEValue", DefaultValue = 0
        )]
        public int TQLever2_IDLEValue
        {
            get { return (int)this["tqLever2_IDLEValue"]; }
            set { this["tqLever2_IDLEValue"] = value; }
        }
        [ConfigurationProperty(
            "tqLever2_RevIDLEValue", DefaultValue = 0
        )]
        public int TQLever2_RevIDLEValue
        {
            get { return (int)this["tqLever2_RevIDLEValue"]; }
            set { this["tqLever2_RevIDLEValue"] = value; }
        }

        [ConfigurationProperty(
            "tqLever2_RevFULLValue", DefaultValue = 0
        )]
        public int TQLever2_RevFULLValue
        {
            get { return (int)this["tqLever2_RevFULLValue"]; }
            set { this["tqLever2_RevFULLValue"] = value; }
        }
        /// <summary>
        /// The lever 2 error value is a separate key from the lever 1 one, and both default to 0.
        /// </summary>
        [ConfigurationProperty(
            "tqLever2_Error", DefaultValue = 0
        )]
        public int TQLever2_Error
        {
            get { return (int)this["tqLever2_Error"]; }
            set { this["tqLever2_Error"] = value; }
        }
        ////TRIM 
        [ConfigurationProperty(
        "tqTrimUseCalibration", DefaultValue = false)]

        public bool TQTrimUseCalibration
        {
            // Unlike the lever blocks, the trim block has no Error key. Its use flag is followed
            // only by the five point values.
            get { return (bool)this["tqTrimUseCalibration"]; }
            set { this["tqTrimUseCalibration"] = value; }
        }


        /// <summary>
        /// The elevator trim calibration stores five points, keyed by the numbers in their names.
        /// Each point is independent, and no ordering between them is checked.
        /// </summary>
        [ConfigurationProperty(
            "tqElevTRIM135UPValue", DefaultValue = 0
        )]
        public int TQElevTRIM135UPValue
        {
            get { return (int)this["tqElevTRIM135UPValue"]; }
            set { this["tqElevTRIM135UPValue"] = value; }
        }
        [ConfigurationProperty(
            "tqElevTRIM80UPValue", DefaultValue = 0
        )]
        public int TQElevTRIM80UPValue
        {
            get { return (int)this["tqElevTRIM80UPValue"]; }
            set { this["tqElevTRIM80UPValue"] = value; }
        }
        [ConfigurationProperty(
            "tqElevTRIM40UPValue", DefaultValue = 0
        )]
        public int TQElevTRIM40UPValue
        {
            get { return (int)this["tqElevTRIM40UPValue"]; }
            set { this["tqElevTRIM40UPValue"] = value; }
        }
        [ConfigurationProperty(
            "tqElevTRIM0Value", DefaultValue = 0
        )]
        public int TQElevTRIM0Value
        {
            get { return (int)this["tqElevTRIM0Value"]; }
            set { this["tqElevTRIM0Value"] = value; }
        }
        /// <summary>
        /// 40DN is the last of the five trim points, and Save copies them in the order they are
        /// declared.
        /// </summary>
        [ConfigurationProperty(
            "tqElevTRIM40DNValue", DefaultValue = 0
        )]
        public int TQElevTRIM40DNValue
        {
            get { return (int)this["tqElevTRIM40DNValue"]; }
            set { this["tqElevTRIM40DNValue"] = value; }
        }
        //AUTO UPDATE
        [ConfigurationProperty(
            "autoUpdate",
            DefaultValue = true
        )]
        public bool AutoUpdate
        {
            // Defaults to true, so a fresh file has it on. Save copies it near the end of its
            // list.
            get { return (bool)this["autoUpdate"]; }
            set { this["autoUpdate"] = value; }
        }
        //GLARE WINGS
        [ConfigurationProperty(
            "glareWings", DefaultValue = true
        )]
        public bool GlareWings
        {
            // Defaults to true, unlike the flags of the glare group, which default to false. Save
            // copies it just before CBs.
            get { return (bool)this["glareWings"]; }
            set { this["glareWings"] = value; }
        }

        /// <summary>
        /// This property has no DefaultValue, so a file without the key yields the framework's
        /// default for a string property.
        /// </summary>
        [ConfigurationProperty(
            "defaultPROFILE"
        )]
        public string DefaultPROFILE
        {
            // The getter returns whatever text is stored. Save copies it among the first values,
            // next to RunDEFAULT.
            get { return (string)this["defaultPROFILE"]; }
            set { this["defaultPROFILE"] = value; }
        }

        [ConfigurationProperty(
            "runDEFAULT", DefaultValue = true
        )]
        public bool RunDEFAULT
        {
            // The key and the property name differ only in the case of the first letter. The
            // default is true.
            get { return (bool)this["runDEFAULT"]; }
            set { this["runDEFAULT"] = value; }
        }

        [ConfigurationProperty(
            "defaultProfileInLegacyMode", DefaultValue = false
        )]
        public bool UseDefaultProfileInLegacyMode
        {
            // The file key lacks the Use prefix that the property name carries. Only the key
            // string appears in the file, so the property can be renamed without affecting saved
            // data.
            get { return (bool)this["defaultProfileInLegacyMode"]; }
            set { this["defaultProfileInLegacyMode"] = value; }
        }

        [ConfigurationProperty(
            "diagnosticMODE", DefaultValue = false
        )]
        public bool DiagnosticMODE
        {
            get { return (bool)this["diagnosticMODE"]; }
            set { this["diagnosticMODE"] = value; }
        }

        /// <summary>
        /// The default is a 32-entry int array, including three entries of -1. Because the file
        /// holds text, the IntArrayConverter below turns the attribute into an int[] and back.
        /// </summary>
        [ConfigurationProperty(
            "cbs",
            DefaultValue = new int[] { 4, 5, 6, 7, 8, 9, 10, 11, 24, 23, 2, 3, 27, 30, 32, 33, 47, 59, 61, 63, 52, 68, 88, -1, -1, -1, 83, 84, 85, 86, 87, 98 }
        )]
        [System.ComponentModel.TypeConverter(typeof(IntArrayConverter))]
        public int[] CBs
        {
            // The getter returns the stored array object itself, so a caller that modifies its
            // elements changes the in-memory setting before any Save.
            get { return (int[])this["cbs"]; }
            // Assigning a new array replaces what is stored under the cbs key, and Save passes
            // that array on as it is. Neither place checks its length, while the default has 32
            // entries.
            set { this["cbs"] = value; }
        }

        #endregion

        /// <summary>Persists the settings to disk.</summary>
        public void Save()
        {
            
            // Both Save and Instance build this same path from the roaming application-data
            // folder, and the two strings must stay identical. If they differ, saved settings
            // would never be read back and Instance would quietly fall back to defaults.
            System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap
                {
                    ExeConfigFilename = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SyteVia Profiler 5.1", "Settings.config")
                },
                ConfigurationUserLevel.None
            );
            // CreateDirectory creates any missing parent folders and does nothing when they
            // already exist, so the final write does not fail on first run. Because it runs before
            // the section is read, a Save that throws below still leaves the folder in place.
            Directory.CreateDirectory(Path.GetDirectoryName(config.FilePath));
            // Save never writes this instance directly. It opens a fresh Configuration, takes that
            // object's own section and copies every value across. A ConfigurationSection belongs
            // to the Configuration that loaded or added it, so the object returned by Instance
            // cannot be attached to a second Configuration.
            AppSettings section = null;
            // The try covers only the section lookup. An error while copying values or writing the
            // file is not caught here and leaves the file where it is.
            try
            {
                // This throws ConfigurationErrorsException when the file cannot be parsed. That
                // includes an attribute this class no longer declares, so renaming any key string
                // below makes existing files fail to load here.
                section = (AppSettings)config.GetSection(AppSettings.SECTION_NAME);

            }
            catch (ConfigurationErrorsException)
            {
                // An unreadable file is deleted before the exception is passed on. The next Save
                // or the next load through Instance then finds no file and starts from the
                // declared defaults. Settings held in the deleted file are lost, and this call
                // saves nothing.
                File.Delete(config.FilePath);
                // A bare throw passes on the original exception with its stack trace. For example,
                // with a malformed file the first Save deletes it and throws, and a second Save
                // then finds no file, creates a new section and writes every copied value.
                throw;
            }

            // A null section means the file is missing or has no profilerSettings section, for
            // example on first run or after the delete above.
            if (section == null)
            {
                // create a section 
                section = new AppSettings();
                // The section is registered under SECTION_NAME, the same name Instance reads, so
                // the next load finds it.
                config.Sections.Add(SECTION_NAME, section);
            }

            // Every property that should persist needs its own copy line here. A property declared
            // above but not copied keeps the value already in the file, or its default for a new
            // section, regardless of what this instance holds. The order of the copy lines does
            // not matter.
            section.SimulatorVersion = SimulatorVersion;
            // Each line reads from this object and writes to the section that belongs to the fresh
            // Configuration. If Save is called on a new AppSettings rather than on Instance, these
            // lines write that object's values, the declared defaults unless they were changed,
            // over whatever the file held.
            section.A320 = A320;
            section.A340 = A340;
            section.Md80 = Md80;
            // The profile settings and ColdDark are copied together here, even though they are
            // declared far apart.
            section.DefaultPROFILE = DefaultPROFILE;
            section.RunDEFAULT = RunDEFAULT;
            section.UseDefaultProfileInLegacyMode = UseDefaultProfileInLegacyMode;
            section.ColdDark = ColdDark;
            // The glare inputs, outputs and displays flags and the eight glare ADC flags are
            // copied in one run. GlareWings is copied separately near the end.
            section.GlareAdINPUTS = GlareAdINPUTS;
            section.GlareAdOUTPUTS= GlareAdOUTPUTS;
            section.GlareAdDISPLAYS = GlareAdDISPLAYS;
            section.GlareADC1 = GlareADC1;
            section.GlareADC2 = GlareADC2;
            section.GlareADC3 = GlareADC3;
            section.GlareADC4 = GlareADC4;
            section.GlareADC5 = GlareADC5;
            section.GlareADC6 = GlareADC6;
            section.GlareADC7 = GlareADC7;
            section.GlareADC8 = GlareADC8;

            //mip
            section.MipEFIS_cs = MipEFIS_cs;
            // Only the first five mip flags are copied here. The eight mip ADC flags come after
            // the two gauge blocks.
            section.MipEFIS_fo = MipEFIS_fo;
            section.MipISIS = MipISIS;
            section.MipTOND = MipTOND;
            section.MipTGAUGE = MipTGAUGE;

            // The defaults satisfy range = max − min, for example 200 − 150 = 50. Nothing here
            // recomputes the range when min or max changes, so callers must keep the three values
            // consistent themselves.
            section.TgaugeACCUmax = TgaugeACCUmax;
            section.TgaugeACCUmin = TgaugeACCUmin;
            section.TgaugeACCUrange = TgaugeACCUrange;
            section.TgaugeLEFTmax = TgaugeLEFTmax;
            section.TgaugeLEFTmin = TgaugeLEFTmin;
            section.TgaugeLEFTrange = TgaugeLEFTrange;
            section.TgaugeRIGHTmax = TgaugeRIGHTmax;
            section.TgaugeRIGHTmin = TgaugeRIGHTmin;
            section.TgaugeRIGHTrange = TgaugeRIGHTrange;

            // The Sdk triples get their own nine lines. Leaving one out would leave that key at
            // its file value or its default while its siblings change.
            section.SdktgaugeACCUmax = SdktgaugeACCUmax;
            section.SdktgaugeACCUmin = SdktgaugeACCUmin;
            section.SdktgaugeACCUrange = SdktgaugeACCUrange;
            section.SdktgaugeLEFTmax = SdktgaugeLEFTmax;
            section.SdktgaugeLEFTmin = SdktgaugeLEFTmin;
            section.SdktgaugeLEFTrange = SdktgaugeLEFTrange;
            section.SdktgaugeRIGHTmax = SdktgaugeRIGHTmax;
            section.SdktgaugeRIGHTmin = SdktgaugeRIGHTmin;
            section.SdktgaugeRIGHTrange = SdktgaugeRIGHTrange;


            // The eight mip ADC flags, in key order.
            section.MipADC1 = MipADC1;
            section.MipADC2 = MipADC2;
            section.MipADC3 = MipADC3;
            section.MipADC4 = MipADC4;
            section.MipADC5 = MipADC5;
            section.MipADC6 = MipADC6;
            section.MipADC7 = MipADC7;
            section.MipADC8 = MipADC8;

            // The mip dimmer and the six per-display dimmers are copied together as plain ints,
            // with no clamping.
            section.MipDIMMER = MipDIMMER;
            section.Pfd_cs_DIMMERdig = Pfd_cs_DIMMERdig;
            section.Nd_cs_DIMMERdig = Nd_cs_DIMMERdig;
            section.Pfd_fo_DIMMERdig = Pfd_fo_DIMMERdig;
            section.Nd_fo_DIMMERdig = Nd_fo_DIMMERdig;
            section.Ewd_DIMMERdig = Ewd_DIMMERdig;
            section.Sd_DIMMERdig = Sd_DIMMERdig;

            //pedestal
            section.Pedestal2010 = Pedestal2010;
            // The pedestal block covers the two year flags, inputs and outputs, five ADC flags,
            // the function flags and the four weather radar flags.
            section.Pedestal2015 = Pedestal2015;
            section.PedestalAdINPUTS =PedestalAdINPUTS ;
            section.PedestalAdOUTPUTS = PedestalAdOUTPUTS;
            section.PedestalADC1 = PedestalADC1;
            section.PedestalADC2 = PedestalADC2;
            section.PedestalADC3 = PedestalADC3;
            section.PedestalADC4 = PedestalADC4;
            section.PedestalADC5 = PedestalADC5;
            section.PedestalFLAPS = PedestalFLAPS;
            section.PedestalSPDBRK = PedestalSPDBRK;
            section.PedestalGRAVITY = PedestalGRAVITY;
            section.PedestalTGAUGE = PedestalTGAUGE;
            section.PedestalECAMlower = PedestalECAMlower;
            section.PedestalECAMupper = PedestalECAMupper;
            section.PedestalWXRADARgain = PedestalWXRADARgain;
            section.PedestalWXRADARtilt = PedestalWXRADARtilt;
            section.PedestalWXRADARV1 = PedestalWXRADARV1;
            section.PedestalWXRADARV2 = PedestalWXRADARV2;
            
            //overhead
            section.OverheadAdINPUTS = OverheadAdINPUTS;
            // The overhead outputs and displays flags are copied next to the inputs flag, ahead of
            // the eight overhead ADC flags.
            section.OverheadAdOUTPUTS = OverheadAdOUTPUTS;
            section.OverheadAdDISPLAYS = OverheadAdDISPLAYS;

            // The eight overhead ADC flags, in key order.
            section.OverheadADC1 = OverheadADC1;
            section.OverheadADC2 = OverheadADC2;
            section.OverheadADC3 = OverheadADC3;
            section.OverheadADC4 = OverheadADC4;
            section.OverheadADC5 = OverheadADC5;
            section.OverheadADC6 = OverheadADC6;
            section.OverheadADC7 = OverheadADC7;
            section.OverheadADC8 = OverheadADC8;

            // The panel flags, the dimmer and the year flags follow. Several panel flags default
            // to true, and Full mode writes them as true even when untouched.
            section.OverheadTGAUGE = OverheadTGAUGE;
            section.OverheadREFUEL = OverheadREFUEL;
            section.OverheadADIRS = OverheadADIRS;
            section.OverheadAIRCOND = OverheadAIRCOND;
            section.OverheadELEC = OverheadELEC;
            section.OverheadFIRE = OverheadFIRE;
            section.OverheadHYD = OverheadHYD;
            section.OverheadLEFT = OverheadLEFT;
            section.OverheadLIGHTS = OverheadLIGHTS;
            section.OverheadMAINT = OverheadMAINT;
            section.OverheadRIGHT = OverheadRIGHT;
            section.OverheadKORRYDim = OverheadKORRYDim;
            section.Overhead2014 = Overhead2014;
            section.Overhead2015 = Overhead2015;
            section.Overhead2015PandP = Overhead2015PandP;
            section.Overhead2017 = Overhead2017;

            // The IP is stored as free text and the port as a plain int. Neither is validated on
            // assignment or on save, so a value such as 70000 or a malformed address is written
            // unchanged.
            section.TaltarioServerIP = TaltarioServerIP;
            // The port is copied as an int. A value set through the property, valid or not, is
            // written as it stands.
            section.TaltarioServerPORT = TaltarioServerPORT;
            section.SkalarkiServerIP = SkalarkiServerIP;
            section.SkalarkiServerPORT = SkalarkiServerPORT;
            // The four tq ADC flags and FlapsPosition are copied together after the server
            // settings.
            section.TqADC1 = TqADC1;
            section.TqADC2 = TqADC2;
            section.TqADC3 = TqADC3;
            section.TqADC4 = TqADC4;
            section.FlapsPosition = FlapsPosition;

            
            // The add-on flags are copied here, with B73X among them even though it is declared
            // with the aircraft flags.
            section.RENDALIX = RENDALIX;
            section.AST = AST;
            section.WILCO = WILCO;
            section.PM = PM;
            section.AEROSOFTX = AEROSOFTX;
            section.AEROSOFTPRO = AEROSOFTPRO;
            section.PROSIM = PROSIM;
            section.FSLABS = FSLABS;
            section.B73X = B73X;
            section.FLIGHTFACTOR = FLIGHTFACTOR;
            section.JARDESIGN320 = JARDESIGN320;
            section.JARDESIGN330 = JARDESIGN330;
            section.TOLISS319 = TOLISS319;
            section.HAAGEN320 = HAAGEN320;
            section.QPAC320 = QPAC320;
            section.FLYBYWIRE = FLYBYWIRE;
            section.PROSIMB73XNG = PROSIMB73XNG;
            section.PROSIMB73XMAX = PROSIMB73XMAX;
            // The trim values and DisableAutoTrim are copied in one run, with StepperWorkingSpeed
            // last.
            section.TrimCalibration = TrimCalibration;
            section.MotorCalibration = MotorCalibration;
            section.ManualTrimThreshold = ManualTrimThreshold;
            section.DisableAutoTrim = DisableAutoTrim;
            section.StepperWorkingSpeed = StepperWorkingSpeed;
            // The five throttle-quadrant year flags are copied in declared order. Since each is
            // copied as it stands, more than one can be saved as true.
            section.Tq2012 = Tq2012;
            section.Tq2013 = Tq2013;
            section.Tq2014 = Tq2014;
            section.Tq2015 = Tq2015;
            section.Tq2020 = Tq2020;
            // The FCU flags are copied, with NewDISPLAY at the end of the run.
            section.NewFCU = NewFCU;
            section.FCU2010 = FCU2010;
            section.HOMELineFCU = HOMELineFCU;
            section.HOMELineFCUefisCS = HOMELineFCUefisCS;
            section.HOMELineFCUefisFO = HOMELineFCUefisFO;
            section.DESKTOPLineFCU = DESKTOPLineFCU;
            section.DESKTOPLineFCUefisCS = DESKTOPLineFCUefisCS;
            section.DESKTOPLineFCUefisFO = DESKTOPLineFCUefisFO;
            section.PROLineFCU = PROLineFCU;
            section.NewDISPLAY = NewDISPLAY;
            //ACP1
            section.Acp1VHF1 = Acp1VHF1;
            // The sixteen ACP1 lines. The ACP2 and ACP3 blocks that follow have the same sixteen
            // names with the digit changed.
            section.Acp1VHF2 = Acp1VHF2;
            section.Acp1VHF3 = Acp1VHF3;
            section.Acp1HF1 = Acp1HF1;
            section.Acp1HF2 = Acp1HF2;
            section.Acp1INT = Acp1INT;
            section.Acp1CAB = Acp1CAB;
            section.Acp1VOR1 = Acp1VOR1;
            section.Acp1VOR2 = Acp1VOR2;
            section.Acp1MKR = Acp1MKR;
            section.Acp1ILS = Acp1ILS;
            section.Acp1MLS = Acp1MLS;
            section.Acp1ADF1 = Acp1ADF1;
            section.Acp1ADF2 = Acp1ADF2;
            section.Acp1PA = Acp1PA;
            section.Acp1PROLine = Acp1PROLine;
            //ACP2
            section.Acp2VHF1 = Acp2VHF1;
            // ACP2 block, in the same order as ACP1.
            section.Acp2VHF2 = Acp2VHF2;
            section.Acp2VHF3 = Acp2VHF3;
            section.Acp2HF1 = Acp2HF1;
            section.Acp2HF2 = Acp2HF2;
            section.Acp2INT = Acp2INT;
            section.Acp2CAB = Acp2CAB;
            section.Acp2VOR1 = Acp2VOR1;
            section.Acp2VOR2 = Acp2VOR2;
            section.Acp2MKR = Acp2MKR;
            section.Acp2ILS = Acp2ILS;
            section.Acp2MLS = Acp2MLS;
            section.Acp2ADF1 = Acp2ADF1;
            section.Acp2ADF2 = Acp2ADF2;
            section.Acp2PA = Acp2PA;
            section.Acp2PROLine = Acp2PROLine;
            //ACP3
            section.Acp3VHF1 = Acp3VHF1;
            // ACP3 block, in the same order as ACP1.
            section.Acp3VHF2 = Acp3VHF2;
            section.Acp3VHF3 = Acp3VHF3;
            section.Acp3HF1 = Acp3HF1;
            section.Acp3HF2 = Acp3HF2;
            section.Acp3INT = Acp3INT;
            section.Acp3CAB = Acp3CAB;
            section.Acp3VOR1 = Acp3VOR1;
            section.Acp3VOR2 = Acp3VOR2;
            section.Acp3MKR = Acp3MKR;
            section.Acp3ILS = Acp3ILS;
            section.Acp3MLS = Acp3MLS;
            section.Acp3ADF1 = Acp3ADF1;
            section.Acp3ADF2 = Acp3ADF2;
            section.Acp3PA = Acp3PA;
            section.Acp3PROLine = Acp3PROLine;
            //SpeedBrake
            section.SpeedBrakeUseCalibration = SpeedBrakeUseCalibration;
            // Max is copied before min, and the two are not compared. A saved max below min is
            // written as it stands.
            section.SpeedBrake_MaxValue = SpeedBrake_MaxValue;
            section.SpeedBrake_MinValue = SpeedBrake_MinValue;
            section.SpeedBrake_Error = SpeedBrake_Error;
            //Flaps
            section.FlapsUseCalibration = FlapsUseCalibration;
            // The five flap detents and the flap error value follow the use flag.
            section.Flaps_SetUpValue = Flaps_SetUpValue;
            section.Flaps_Set1Value = Flaps_Set1Value;
            section.Flaps_Set2Value = Flaps_Set2Value;
            section.Flaps_Set3Value = Flaps_Set3Value;
            section.Flaps_SetFullValue = Flaps_SetFullValue;
            section.Flaps_Error = Flaps_Error;
            //TQTHR1
            section.TQLever1UseCalibration = TQLever1UseCalibration;
            // Lever 1: six detents and an error value after the use flag.
            section.TQLever1_TOGAValue = TQLever1_TOGAValue;
            section.TQLever1_FLEXValue = TQLever1_FLEXValue;
            section.TQLever1_CLValue = TQLever1_CLValue;
            section.TQLever1_IDLEValue = TQLever1_IDLEValue;
            section.TQLever1_RevIDLEValue = TQLever1_RevIDLEValue;
            section.TQLever1_RevFULLValue = TQLever1_RevFULLValue;
            section.TQLever1_Error = TQLever1_Error;
            //TQTHR2
            section.TQLever2UseCalibration = TQLever2UseCalibration;
            // Lever 2: the same seven values with the digit 2.
            section.TQLever2_TOGAValue = TQLever2_TOGAValue;
            section.TQLever2_FLEXValue = TQLever2_FLEXValue;
            section.TQLever2_CLValue = TQLever2_CLValue;
            section.TQLever2_IDLEValue = TQLever2_IDLEValue;
            section.TQLever2_RevIDLEValue = TQLever2_RevIDLEValue;
            section.TQLever2_RevFULLValue = TQLever2_RevFULLValue;
            section.TQLever2_Error = TQLever2_Error;
            //TQTRIM
            section.TQTrimUseCalibration = TQTrimUseCalibration;
            // The five trim points, copied in declared order, with no ordering check between them.
            section.TQElevTRIM135UPValue = TQElevTRIM135UPValue;
            section.TQElevTRIM80UPValue = TQElevTRIM80UPValue;
            section.TQElevTRIM40UPValue = TQElevTRIM40UPValue;
            section.TQElevTRIM0Value = TQElevTRIM0Value;
            section.TQElevTRIM40DNValue = TQElevTRIM40DNValue;
            //AUTOUPDATE
            section.AutoUpdate = AutoUpdate;
            //GLARE WINGS
            section.GlareWings = GlareWings;


            // The array is written through IntArrayConverter, the converter declared on the CBs
            // property. Whatever the caller assigned is saved as is, including its length.
            section.CBs = CBs;

            // ConfigurationSaveMode.Full writes every declared attribute, including ones still at
            // their default. The file therefore lists all keys, and changing a DefaultValue later
            // has no effect for users whose file already contains that key.
            config.Save(ConfigurationSaveMode.Full, forceSaveAll: false);
        }

        /// <summary>
        /// Gets the settings from disk.
        /// </summary>
        public static AppSettings Instance
        {
            // The settings are loaded once, on first access, and then cached for the life of the
            // process. Later edits to the file on disk are not reread, and the first access is not
            // guarded against concurrent callers.
            get
            {
                // Once this check has found null and the try or catch below has run, __instance
                // holds an object, and nothing here sets it back to null. Later calls skip the
                // file entirely.
                if (__instance == null)
                {
                    // Only ConfigurationErrorsException is caught. Any other exception passes out
                    // of the getter and leaves __instance null, so the next access tries to load
                    // the file again.
                    try
                    {
                        // The path is built here again rather than shared with Save.
                        // ConfigurationUserLevel.None opens the mapped file as the
                        // application-level configuration.
                        System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(
                            new ExeConfigurationFileMap
                            {
                                ExeConfigFilename = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SyteVia Profiler 5.1", "Settings.config")
                            },
                            ConfigurationUserLevel.None
                        );
                        // A file that has no profilerSettings section gives an unattached default
                        // instance. That instance can still be saved, because Save copies its
                        // values into whichever section it opens.
                        __instance = (AppSettings)config.GetSection(AppSettings.SECTION_NAME) ?? new AppSettings();
                    }
                    catch (ConfigurationErrorsException)
                    {
                        // A malformed file yields defaults here but is left on disk. The file is
                        // only deleted when Save next runs into the same error.
                        __instance = new AppSettings();
                    } 
                }
                // Every caller gets the same object, so a value set through one reference is
                // visible to all others before and after Save.
                return __instance;
            }
        }
    }
}
