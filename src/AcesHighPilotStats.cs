/*
 * Models a tour's kill breakdown as XML for XmlSerializer. VsObjects holds one ObjectScore per
 * model and VsCountry one CountryScore per country, each written as repeated elements directly
 * under its parent with no extra wrapper.
 */
using System.Xml.Serialization;

namespace CalroDex.BRARIBEX.PilotScoreSvc.Types
{
    /// <summary>
    /// Root of the per-model and per-country kill breakdown for one tour; TourId is a plain string
    /// here, without the integer DataType of AcesHighPilotScore.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class AcesHighPilotStats {
        
        public string GameId;
        
        public string TourId;
        
        public string TourDetails;
        
        public string TourType;
        
        public AcesHighPilotStatsVsObjects VsObjects;
        
        public AcesHighPilotStatsVsCountry VsCountry;
    }
    public class AcesHighPilotStatsVsObjects {
        
        [System.Xml.Serialization.XmlElementAttribute("ObjectScore")]
        public ObjectScore[] ObjectScore;
    }
    /// <summary>
    /// This XmlRoot applies only when an ObjectScore is serialized alone; when nested, its element
    /// name comes from the XmlElement attribute in VsObjects.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ObjectScore {
        
        public string Model;
        
        public int KillsIn;
        
        public int KillsOf;
        
        public int KilledBy;
        
        /// <summary>
        /// IsNullable lets DiedIn be written and read as an xsi:nil element meaning null, and an
        /// absent element also leaves it null, while the other counters default to 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DiedIn;
    }
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class CountryScore {
        
        public string Country;
        
        public int KillsAs;
        
        public int KillsOf;
        
        public int KilledBy;
    }
    public class AcesHighPilotStatsVsCountry {
        
        [System.Xml.Serialization.XmlElementAttribute("CountryScore")]
        public CountryScore[] CountryScore;
    }
}
