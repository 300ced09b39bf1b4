using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace uyeTakip.raporlar
{
    /// <summary>
    /// This is a typed wrapper around referansUyeRapor.rpt. The form loads the .rpt file by path
    /// instead of using this class.
    /// </summary>
    public class referansUyeRapor: ReportClass
    {
        public referansUyeRapor() { }

        // Properties
        public override string ResourceName
        { 
            // The setter discards its value, so the getter always returns this fixed path.
            get { return @"raporlar\referansUyeRapor.rpt"; }
            set { }
        }

        public override Boolean NewGenerator
        { 
            get { return true; }
            set { }
        }

        public override string FullResourceName
        { 
            get { return @"uyeTakip.raporlar\referansUyeRapor.rpt"; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        { 
            // Sections are taken by position from 0 to 4. A layout with fewer than five sections
            // throws when the missing section is read.
            get { return this.ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        { 
            get { return this.ReportDefinition.Sections[1]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        { 
            get { return this.ReportDefinition.Sections[2]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        { 
            get { return this.ReportDefinition.Sections[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        { 
            get { return this.ReportDefinition.Sections[4]; }
        }
    }
}
