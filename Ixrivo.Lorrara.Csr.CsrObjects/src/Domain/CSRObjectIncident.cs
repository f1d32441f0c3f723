/*
 * Incident object holding a long Id and five tables. The parameterless constructor registers them,
 * and the serialization constructor runs that constructor first so DeSerialize(info) fills an
 * already registered object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRObjectIncident : CSRObject
    {
        /// <summary>
        /// Id wraps DescrNarushitel.IdIncident, from the class that also describes the Narushitel
        /// table; the other tables use the Description member of their own descriptor classes.
        /// </summary>
        public readonly LongField Id = new LongField(DescrNarushitel.IdIncident);
        public readonly TableNarushitel Narushitel = new TableNarushitel(DescrNarushitel.Narushitel);
        public readonly TableSvedUK SvedUK = new TableSvedUK(DescTableSvedUK.Description);
        public readonly TableSvedAP SvedAP = new TableSvedAP(DescTableSvedAP.Description);
        public readonly TableSvedStatusNarush SvedStatusNarush = new TableSvedStatusNarush(DescTableSvedStatusNarush.Description);
        public readonly TableVXDProv_APN VXDProv = new TableVXDProv_APN(DescTableVXDProv_APN.Description);
        /// <summary>Инцидент ведётся в реестре ЮЛ.</summary>
        public override int vidReestr() { return 1; }
        public CSRObjectIncident(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() { DeSerialize(info); }

        public CSRObjectIncident() : base(DescCSRObject.DescIncident, null)
        {
            AddField(Id);
            AddTable(Narushitel);
            AddTable(SvedUK);
            AddTable(SvedAP);
            AddTable(SvedStatusNarush);
            AddTable(VXDProv);
        }
    }
}
