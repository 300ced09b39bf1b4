/*
 * Describes the referansBakiyeLine.rpt layout to the Crystal Reports engine. The resource names
 * point at that file, and the five Section properties return the layout's sections by position
 * from the loaded definition. The setters are empty, so assignments are dropped.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace uyeTakip.raporlar
{
    /// <summary>
    /// Keeps no fields; each property either names the layout or reads from the report definition.
    /// </summary>
    public class referansBakiyeLine: ReportClass
    {
        public referansBakiyeLine() { }

        // Properties
        public override string ResourceName
        { 
            get { return @"raporlar\referansBakiyeLine.rpt"; }
            set { }
        }

        public override Boolean NewGenerator
        { 
            // Always returns true and ignores any assignment.
            get { return true; }
            set { }
        }

        public override string FullResourceName
        { 
            get { return @"uyeTakip.raporlar\referansBakiyeLine.rpt"; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        { 
            // Sections are zero-based, so Section1 is index 0 and Section5 is index 4. A layout
            // with fewer sections throws when a missing one is read.
            get { return this.ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        { 
            // Last of the five; no further section is exposed.
            get { return this.ReportDefinition.Sections[4]; }
        }
    }
}
