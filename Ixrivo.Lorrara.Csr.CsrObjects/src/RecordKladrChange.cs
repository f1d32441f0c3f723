/*
 * Defines the record for an address-register change and a table type for its alternative address
 * names. RecordKladr_Change borrows field descriptors from several descriptor classes. Its
 * constructor registers the fields, one nested address record and the alternative-name table. The
 * serialization constructor rebuilds that structure before DeSerialize fills it.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

public class TableAltAdr : Table<RecordAdr> {
    public TableAltAdr(DescTable table) : base(table) { }
    /// <summary>
    /// Each new row is a RecordAdr on DescriptionAltNames, the same descriptor the AltNames table
    /// is created with.
    /// </summary>
    public override RecordAdr GetNewRec() {
        return new RecordAdr(DescTableKladr_Change.DescriptionAltNames);
    }
}
[System.Serializable]
public class RecordKladr_Change : CSRObject {
    public readonly LongField Id = new LongField(DescBase.Id);
    public readonly IntField VidReestr = new IntField(DescTableGVxod.VidReestr);
    public readonly LongField IdReg_Old = new LongField(DescTableKladr_Change.IdReg_Old);
    public readonly LongField IdReg_Ny = new LongField(DescTableKladr_Change.IdReg_Ny);
    public readonly LongField IdObj = new LongField(DescTableGVxod.IdObj);
    public readonly IntField Num = new IntField(DescBase.Num); // номер в банке
    public readonly IntFieldSpr IdVidObj = new IntFieldSpr(DescBase.IdVidObj);
    public readonly IntField IdKladrChStatus = new IntField(DescTableKladr_Change.IdKladrChStatus);
    public readonly StringField NumResh = new StringField(DescTableKladr_Change.NumResh);
    public readonly StringField SOUN = new StringField(DescTableULAdr.SOUN);
    public readonly StringField UNO = new StringField(DescTableULAdr.UNO);
    public RecordAdr Adr = new RecordAdr(DescTableAdr.Description);
    public TableAltAdr AltNames = new TableAltAdr(DescTableKladr_Change.DescriptionAltNames);
    /// <summary>
    /// Reports the stored VidReestr field value through the base class's vidReestr override.
    /// </summary>
    public override int vidReestr() => VidReestr.Value;
    public RecordKladr_Change() : base(DescTableKladr_Change.Description, null) {
        AddField(Id);
        AddField(VidReestr);
        AddField(IdReg_Old);
        AddField(IdReg_Ny);
        AddField(IdObj);
        AddField(IdKladrChStatus);
        AddField(NumResh);
        AddField(SOUN);
        AddField(UNO);
        AddField(Num);
        AddField(IdVidObj);  
        // пустые записи не выгружаем, только при добавлении новой записи
        Adr.IsSeparate = false;
        AddRecord(Adr);
        // альт. названия - пустые выгружаем
        AddTable(AltNames);
    }
    /// <summary>
    /// this() builds and registers every member first, so DeSerialize(info) fills an already
    /// complete structure.
    /// </summary>
    public RecordKladr_Change(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
        DeSerialize(info);
    }
}
