/*
 * CreateMN builds an in-memory miner object under a new CSRObjectGVxod and fills its tables with a
 * sender, an individual, two mining infrastructure records with addresses, four connection points
 * and two operators. Each record comes from AppendTyped or Append on the table that owns it, so
 * addresses are appended to the owning infrastructure or operator record.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	public class testMN
	{
		public testMN()
		{
		}

		public void CreateMN()
		{
			// Used as the Power of both mining infrastructure records.
			int i = 4000;

			CSRObjectMiner mn =new  CSRObjectGVxod().MN.AppendTyped();
		
			RecordGOtprOM otpr = mn.GOtpr.AppendTyped();
			// RecordGOtprOM passes this Num field to its ULObj table when it is constructed, and
			// this number is set before the legal entity is appended.
			otpr.Num.Value = -1;
			RecordULObj ul = otpr.ULObj.AppendTyped();

			// Append is untyped, so the result is cast to RecordIPObj.
			RecordIPObj ip = (RecordIPObj)mn.IP.Append() ;
			ip.INN.Value ="123131231";
			ip.FamFL.Value = "Иванов"; 
			ip.NameFL.Value = "";
			ip.OtchFL.Value = "";
			ip.OGRNIP.Value = ""; 
			 

			RecordMiningInfrSobstv minobj = mn.MiningInfrSobstv.AppendTyped();
			minobj.Power.Value = i;
			
			RecordAdrMining adr = minobj.AdrObj.AppendTyped();
			adr.CadastralNumber.Value = "02:45646:456";
			adr.Adr.IdObject.Value = 23424;

			RecordPointAttach p1 =mn.PointAttach.AppendTyped();
			p1.NetWorkOrgName.Value = "сетевая организация 1";
			p1.NetWorkOrgOGRN.Value = "10342424";
			p1.NamePoint.Value = "Точка 1";
		   
			RecordPointAttach p2 = mn.PointAttach.AppendTyped();
			p2.NetWorkOrgName.Value = "сетевая организация 2";
			p2.NetWorkOrgOGRN.Value = "10342424";
			p2.NamePoint.Value = "Точка 2";

			RecordMiningInfrSobstv minobj2 = mn.MiningInfrSobstv.AppendTyped();
			minobj2.IdVidObj.Value = 700003;
			minobj2.Power.Value = i;
            
			RecordAdrMining adr2 = minobj2.AdrObj.AppendTyped();
			adr2.CadastralNumber.Value = "02:45646:456";
			adr2.Adr.IdObject.Value = 23424;

			RecordPointAttach p3 =mn.PointAttach.AppendTyped();
			p3.NetWorkOrgName.Value = "сетевая организация 1";
			p3.NetWorkOrgOGRN.Value = "10342424";
			p3.NamePoint.Value = "Точка 1";
		   
			RecordPointAttach p4 = mn.PointAttach.AppendTyped();
			p4.NetWorkOrgName.Value = "сетевая организация 2";
			p4.NetWorkOrgOGRN.Value = "10342424";
			p4.NamePoint.Value = "Точка 2";

			RecordOperator oper = mn.Operator.AppendTyped();
			// Replaces the 70004 that the RecordOperator constructor assigns.
			oper.IdVidObj.Value = 700004;			

			// The appended record is left unfilled.
			oper.IPObj.AppendTyped();

			RecordAdrMining adr3 = oper.AdrObj.AppendTyped();
			adr3.Adr.IdObject.Value = 324353;

			RecordAdrMining adr4 = oper.AdrObj.AppendTyped();
			adr4.Adr.IdObject.Value = 324353;

			RecordOperator oper5 = mn.Operator.AppendTyped();
			oper5.IdVidObj.Value = 700004;			
             
			RecordAdrMining adr6 = oper5.AdrObj.AppendTyped();
			adr6.Adr.IdObject.Value = 324353;		

		}
	}
}
