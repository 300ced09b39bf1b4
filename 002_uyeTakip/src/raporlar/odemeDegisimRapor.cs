/*
 * Describes the odemeDegisimRapor.rpt layout to the Crystal Reports engine. The resource names
 * point at that file, and the five Section properties return the layout's sections by position.
 * Every setter is empty, so assigning to these properties has no effect.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace uyeTakip.raporlar
{
    /// <summary>
    /// Holds no fields of its own; every property either names the layout or reads from the loaded
    /// report definition.
    /// </summary>
    public class odemeDegisimRapor: ReportClass
    {
        public odemeDegisimRapor() { }

        // Properties
        public override string ResourceName
        { 
            // Relative path of the layout; FullResourceName is the same path with the uyeTakip
            // namespace prefix.
            get { return @"raporlar\odemeDegisimRapor.rpt"; }
            set { }
        }

        public override Boolean NewGenerator
        { 
            get { return true; }
            set { }
        }

        public override string FullResourceName
        { 
            get { return @"uyeTakip.raporlar\odemeDegisimRapor.rpt"; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        { 
            // Sections are numbered from zero, so Section1 is index 0 and Section5 is index 4. A
            // layout with fewer than five sections throws when a missing one is read.
            get { return this.ReportDefinition.Sections[0]; }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        { 
            get { return this.ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        { 
            get { return this.ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        { 
            get { return this.ReportDefinition.Sections[3]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        { 
            // Hidden from the property grid and from designer serialization, like the other four
            // sections.
            get { return this.ReportDefinition.Sections[4]; }
        }
    }
}
