/*
 * Describes the referansBakiyeRapor.rpt layout to the Crystal Reports engine. The resource names
 * point at that file, which referansBakiyeGoster loads by path, binding the summary to the main
 * report and the detail to its first subreport. The five Section properties read sections by
 * position, and the empty setters drop assignments.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace uyeTakip.raporlar
{
    /// <summary>
    /// Holds no fields; all values come from the report definition or are fixed strings.
    /// </summary>
    public class referansBakiyeRapor: ReportClass
    {
        public referansBakiyeRapor() { }

        // Properties
        public override string ResourceName
        { 
            // Relative path; FullResourceName adds the uyeTakip namespace prefix.
            get { return @"raporlar\referansBakiyeRapor.rpt"; }
            set { }
        }

        public override Boolean NewGenerator
        { 
            get { return true; }
            set { }
        }

        public override string FullResourceName
        { 
            get { return @"uyeTakip.raporlar\referansBakiyeRapor.rpt"; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        { 
            // Zero-based, so Section1 is index 0. Reading a section the layout lacks throws.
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
            // Index 4, the fifth and last section exposed.
            get { return this.ReportDefinition.Sections[4]; }
        }
    }
}
