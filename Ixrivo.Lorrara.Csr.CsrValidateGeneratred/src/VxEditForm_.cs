/*
 * Runs the form-level validator that owns one child list validator, which the constructor creates
 * and registers in Controls. After GVxod is set, the child's caption can be replaced from
 * GVxod.IdVidReg. After validation, when no GSob record has a registration number, identifying
 * fields are copied into GVxod from the first UL, IP or FP record, chosen by VidReestr. Then, for
 * each UL, unmatched rows get Num reset and RecordRegObj tables are swept of bad or unlinked
 * records. The Fil, Uchr and Dolgn lists are also checked for duplicates, and any collected
 * message turns the result into Error.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using System.Linq;
using System.Text;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditForm_ : Validator
	{
		/// <summary>
		/// Child list validator with a fixed caption; it is stored in Controls under the same name
		/// it is looked up by.
		/// </summary>
		public VxEditList_ vxEditMainList;
		public Validator MainValidator;
		
		public VxEditForm_( IValidator control, Validator parent ) : base( control, parent )
		{

			// Looks up the child control by name only when a control is given; otherwise the child
			// is built with null.
			vxEditMainList = new VxEditList_( control == null ? null : control.FindControl( "vxEditMainList", true ), this ) { CSRControlName = "lVxList Лист В", CSRCaptionPoint = "", CSRCaption = "lCaption Заявление\r\nо государственной регистрации юридического лица при создании\r\n", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditMainList", VxInfo = "lVxInfo Вх № 2104 от 22.04.2003", VxForm = "lVxForm Форма Р11001", VxList = "lVxList Лист В", CaptionPointStart = 0 };
	        Controls.Add( "vxEditMainList", vxEditMainList );

		}
		
		bool _CsrCaptionAutoSet;

		/// <summary>
		/// The setter pushes the value to the control through SetControlProperty before storing it
		/// in the field.
		/// </summary>
		[ValidatorProperty]
		public bool CsrCaptionAutoSet { get { return _CsrCaptionAutoSet; } set { SetControlProperty( "CsrCaptionAutoSet", value ); _CsrCaptionAutoSet = value; } }

		
		/// <summary>
		/// If the base step fails, the method returns false at once. The caption is only
		/// overwritten when the flag is on and IdVidReg is non-empty.
		/// </summary>
		public override bool AfterSetGVxod( )
		{			
			if( !base.AfterSetGVxod( ) )
				return false;
				
			if( CsrCaptionAutoSet && GVxod != null && !GVxod.IdVidReg.IsEmpty( ) )
			{
				vxEditMainList.CSRCaption = GVxod.IdVidReg.ToString( );
				}
			return true;
		}



		public override string CSRControlName
		{
			get
			{
				return "Форма";
			}
		}



        /// <summary>
        /// Вызывается после проверки данных формы.
        /// </summary>
		public override ValidateRes AfterValidate( )
		{

			// All is true for an empty GSob, so the copying also runs when there are no GSob
			// records at all.
			if( GVxod.GSob.All( rr => rr.RegNum.IsEmpty( ) ) )
			{
				// When VidReestr is 1, the first UL supplies the values. Each field is copied only
				// when its source is non-empty, and IdObj only when Id exceeds 100000000.
				if( GVxod.VidReestr.Value == 1 && GVxod.UL.Count > 0 )
				{
					if( !GVxod.UL[ 0 ].OGRN.IsEmpty( ) )
					{
						GVxod.OGRN.Value = GVxod.UL[ 0 ].OGRN.Value;
						}
					if( GVxod.UL[ 0 ].Id.Value > 100000000 )
            		{
						GVxod.IdObj.Value = GVxod.UL[ 0 ].Id.Value;
						}
					if( !GVxod.UL[ 0 ].NameP.IsEmpty( ) )
					{
						GVxod.NameFIO.Value = GVxod.UL[ 0].NameP.Value;
						}						
					// Both address codes are copied only when the first address has Prz_MD greater
					// than 0.
					if( GVxod.UL[ 0 ].Adr.Any( ) && GVxod.UL[ 0 ].Adr[ 0 ].Adr.Prz_MD.Value > 0 )
					{
						GVxod.IdSOUN.AsString = GVxod.UL[ 0 ].Adr[ 0].SOUN.Value;
						GVxod.IdSOUNUNO.AsString = GVxod.UL[ 0 ].Adr[ 0].UNO.Value;
					 }
					}
				if( GVxod.VidReestr.Value == 2 && GVxod.IP.Count > 0 )
				{
            		{

                		// OGRN and IdObj are overwritten unconditionally here. NameFIO is filled
                		// only when it is blank after Trim, joining the three name parts with
                		// single spaces, for example "A B C".
                		GVxod.OGRN.Value = GVxod.IP[ 0 ].OGRNIP.Value;
                		GVxod.IdObj.Value = GVxod.IP[ 0 ].Id.Value;
                		if(GVxod.NameFIO.Value.Trim()=="")
							GVxod.NameFIO.Value = GVxod.IP[ 0 ].FamFL.Value + " " + GVxod.IP[ 0 ].NameFL.Value + " " + GVxod.IP[ 0 ].OtchFL.Value;
            		}
					if( GVxod.IP[ 0 ].Adr.Any( )  && GVxod.IP[ 0 ].Adr[ 0 ].Adr.Prz_MD.Value > 0  )
					{
						GVxod.IdSOUN.AsString = GVxod.IP[ 0 ].Adr[ 0].SOUN.Value;
						GVxod.IdSOUNUNO.AsString = GVxod.IP[ 0 ].Adr[ 0].UNO.Value;

					 }
					if( GVxod.IP[ 0 ].IPFL.Any( ) )
					{
						GVxod.INN.Value = GVxod.IP[ 0 ].IPFL[ 0].INN.Value;
                }				
					}
				if( GVxod.VidReestr.Value == 4 && GVxod.FP.Count  > 0 )
				{
					// When VidReestr is 4, OGRN takes NZA, not an OGRN field.
					GVxod.OGRN.Value = GVxod.FP[ 0].NZA.Value;
					if( GVxod.FP[ 0 ].Id.Value > 100000000 )
						GVxod.IdObj.Value = GVxod.FP[  0 ].Id.Value;
					GVxod.NameFIO.Value = GVxod.FP[ 0 ].NameP.Value;
				 }
				}


			// Collects all messages, appended back to back with no separator.
			StringBuilder err = new StringBuilder( "" );

			foreach( var ul in GVxod.UL )
			{
            	// Iterating a ToList copy lets RemoveAll change FLObj during the loop. For a row
            	// with a filled FL, every row with an empty FL and the same Num and IdVidObj is
            	// removed.
            	foreach( var r in ul.FLObj.ToList( ) )
				{
                    if( !r.FL.IsEmpty( ) )
                    {
                        ul.FLObj.RemoveAll( rr => rr.FL.IsEmpty( ) && rr.Num.Value == r.Num.Value && rr.IdVidObj.Value == r.IdVidObj.Value );
                    }
					// For a row with IdVidObj in 100..199, Num is set to 0 when no Dolgn row
					// shares its Num and IdVidObj.
					if( r.IdVidObj.Value >= 100 && r.IdVidObj.Value < 200  && !ul.Dolgn.Any( r2 => r2.Num.Value == r.Num.Value && r2.IdVidObj.Value == r.IdVidObj.Value ) )
					{
						r.Num.Value = 0;
					}
				}
				foreach( var r in ul.RULObj )
				{
					if( r.IdVidObj.Value >= 100 && r.IdVidObj.Value < 200 && !ul.Dolgn.Any( r2 => r2.Num.Value == r.Num.Value && r2.IdVidObj.Value == r.IdVidObj.Value ) )
						r.Num.Value = 0;				
				}
				foreach( var r in ul.IULObj )
				{
					if( r.IdVidObj.Value >= 100 && r.IdVidObj.Value < 200  && !ul.Dolgn.Any( r2 => r2.Num.Value == r.Num.Value && r2.IdVidObj.Value == r.IdVidObj.Value ) )
						r.Num.Value = 0;

				}
				foreach( var r in ul.UchrDolya )
				{
									// Num is reset when no row in Uchr, UchrRF or UchrZalogDolya
									// shares the Num and IdVidObj.
									if( !ul.Uchr.Any( r2 => r2.Num.Value == r.Num.Value && r2.IdVidObj.Value == r.IdVidObj.Value ) && 
									!ul.UchrRF.Any(  r2 => r2.Num.Value == r.Num.Value && r2.IdVidObj.Value == r.IdVidObj.Value ) &&
									!ul.UchrZalogDolya.Any(  r2 => r2.Num.Value == r.Num.Value && r2.IdVidObj.Value == r.IdVidObj.Value ) )
                r.Num.Value = 0;
				}

				ul.MarckLinckedTables( false, 0 );
       
            
				// Only tables whose first record is a RecordRegObj are swept; the cast below
				// applies that type to every record in the table.
				foreach( KeyValuePair<string, ITable> t in ul.Tables.Where ( r => r.Value.RecordCount( ) > 0 && (r.Value.GetRecord( 0 ) is RecordRegObj ) ) )
				{
					// r advances only when a record is kept, because RemoveAt shifts the next
					// record into index r.
					for( int r = 0; r < t.Value.RecordCount( ); )
					{
						RecordRegObj rec = (RecordRegObj)t.Value.GetRecord( r );
						// Validation runs with a fresh, discarded error list; only a Warning
						// result matters here.
						if( rec.IdVidObj.Validate( new List< ValidateError >( ), "", false ) == ValidateRes.Warning )
						{
							err.Append( "Некорректный вид обьекта " + rec.IdVidObj.AsString + " в  " + rec.ObjName + " - " + rec.Description.Annotation );
							t.Value.RemoveAt( r );
                        }
                        else if (rec.Num.IsEmpty() || (!rec.Used && (t.Key == ul.RULObj.ObjName() || t.Key == ul.IULObj.ObjName() || t.Key == ul.FLObj.ObjName() || t.Key == ul.AdrObj.ObjName() || t.Key == ul.ContactObj.ObjName()))) 
						{
							// A record with an empty Num, or an unused one in the five listed
							// tables, is removed unless its IdVidObj is in the exception list.
							// Some exceptions apply only when Num is 0.
							if (rec.IdVidObj.Value != 703 && rec.IdVidObj.Value != 450 && rec.IdVidObj.Value != 580 && !(rec.IdVidObj.Value == 100469 && rec.Num.Value == 0) && !(rec.IdVidObj.Value == 100999 && rec.Num.Value == 0) && !(rec.IdVidObj.Value == 100998 && rec.Num.Value == 0) && !(rec.IdVidObj.Value == 1001 && rec.Num.Value == 0) )
							{
								err.Append("Не привязанные данные в  " + rec.ObjName + " -" + rec.IdVidObj + "- " + rec.Description.Annotation);
								t.Value.RemoveAt(r);
							}
							else
								r++;  // пропускаем связывание 05.12 для загрузки нов. адреса
							}
						else
						{
							r++;
						}
					}
				 }




				// Any two rows with Num above 0 that share Num and IdVidObj produce one message.
				// For example, two rows with Num 3 and the same IdVidObj count 2; break stops
				// after the first hit.
				foreach( var f in ul.Fil.Where( r => r.Num.Value > 0 ) )
				{
					if( ul.Fil.Count( r => r.Num.Value == f.Num.Value && r.IdVidObj.Value == f.IdVidObj.Value ) > 1)
					{
						err.Append( "Некорректно заполнен лист филиалов - дубли при изменении/исключении , невозможно внесение в реестр");
						break;
					}
					
				}

				foreach( var f in ul.Uchr.Where( r => r.Num.Value > 0 ) )
				{
					if( ul.Uchr.Count( r => r.Num.Value == f.Num.Value && r.IdVidObj.Value == f.IdVidObj.Value ) > 1)
					{
						err.Append( "Некорректно заполнен лист участников - дубли при изменении/исключении, невозможно внесение в реестр");
						break;
					}
				}
				foreach( var f in ul.Dolgn.Where( r => r.Num.Value > 0 ) )
				{
					if( ul.Dolgn.Count( r => r.Num.Value == f.Num.Value && r.IdVidObj.Value == f.IdVidObj.Value ) > 1)
					{
						err.Append( "Некорректно заполнен лист должностных лиц - дубли при изменении/исключении, невозможно внесение в реестр");
						break;
					}
				}

			}
		
			// Any collected text yields Error, with the message recorded through SetValidateRes.
			if( err.ToString( ) != "" )
			{
				string errmess = "Найдены ошибки при заполнении формы проверьте введённые данные :" + err.ToString();
				SetValidateRes( ValidateRes.Error, errmess );
				return ValidateRes.Error;
			 }
			return ValidateRes.Ok;
		}
	}
}
