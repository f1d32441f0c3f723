/*
 * Holds one structured record as an ordered list of typed fields plus a name-keyed dictionary of
 * nested records, and walks that tree recursively to copy, clear, validate, load from data
 * readers, round-trip through XML and generate SQL Server and Oracle script text. Nested records
 * marked IsSeparate stand for a table of their own and restart the column prefix, while embedded
 * ones add prefixed columns to the parent's table. The script builders pass shared StringBuilders
 * and a caller-owned key list down the recursion. Several of them then append this record's
 * primary-key fields to that list, so later calls see those keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	[Serializable]
	public partial class Record : CSRBaseObject, ISerializable
	{
		/// <summary>
		/// When set, IsEmpty and IsEmptyOrDefault judge the whole record by this one field and
		/// ignore every other field and nested record.
		/// </summary>
		protected CSRField NotEmptyField;
		/// <summary>
		/// Index of the field FieldByName returned last; each successful lookup overwrites it.
		/// </summary>
		private int _lastfieldpos;
		public List<ITable> VxEditChildTables;
		public bool IsMarkedAsDeleted;
		public bool NotValidateSpr;
		public ValidateRes ValRez;
		/// <summary>
		/// Record-level errors that belong to no single field. It stays null until AddError creates
		/// it, and CollectErrors appends it after the field and nested-record errors.
		/// </summary>
		public ValidateErrorList ValidateErrorList;

		/// <summary>
		/// AddRecord copies this value into each nested record at the moment it is added, so a
		/// later assignment here does not reach records that were already added.
		/// </summary>
		public CSRObject RootCSRObject { get; set; }

		public virtual Record GetDirectRecord()
		{
			return this;
		}

		public void AddError(ValidateError e)
		{
			if (ValidateErrorList == null)
				ValidateErrorList = new ValidateErrorList();
			ValidateErrorList.Add(e);
		}

		/// <summary>
		/// Fills the caller's list depth-first: this record's field errors, then each nested
		/// record's errors, then the record-level list, so the order follows the tree. The return
		/// value is whatever res.ValidateResult(false) reports for everything res holds, including
		/// entries it held before the call.
		/// </summary>
		public virtual ValidateRes CollectErrors(ValidateErrorList res)
		{
			foreach (var field in Fields)
				if (field.ValidateError != null)
					res.Add(field.ValidateError);

			foreach (var record in Records)
				record.Value.CollectErrors(res);

			if (ValidateErrorList != null)
				res.AddRange(ValidateErrorList);
			return res.ValidateResult(false);
		}

		/// <summary>
		/// Besides dropping the field errors, it sets CanBeEmpty back to true on this record and on
		/// every field, down the whole tree. The record-level ValidateErrorList is left as it is.
		/// </summary>
		public virtual void ClearErrors()
		{
			CanBeEmpty = true;
			foreach (var field in Fields)
			{
				field.ValidateError = null;
				field.CanBeEmpty = true;
			}

			foreach (var record in Records)
				record.Value.ClearErrors();
		}

		/// <summary>
		/// True when this record maps to a table of its own: loaders and query builders then
		/// restart the column prefix from its name. False makes its fields columns of the parent's
		/// table, named with a prefix.
		/// </summary>
		public bool IsSeparate = true;

		protected string fildpoint = "";

		/// <summary>
		/// Starts with an empty field list and an empty record dictionary that AddField and
		/// AddRecord fill. Every recursive walk below visits the fields first, then the nested
		/// records in the dictionary's enumeration order.
		/// </summary>
		public Record(DescTable description)
			: base(description)
		{
			Records = new Dictionary<string, Record>();
			Fields = new List<CSRField>();
		}

		public virtual List<CSRField> Fields { get; private set; }

		public virtual Dictionary<string, Record> Records { get; private set; }

		/// <summary>
		/// Upper-cases every StringField in place through AsString and recurses into nested
		/// records; fields of other types are untouched.
		/// </summary>
		public virtual void ToUpper()
		{
			foreach (var field in Fields)
			{
				StringField strfld = field as StringField;
				if (strfld != null)
				{
					strfld.AsString = strfld.AsString.ToUpper();
				}
			}
			foreach (var record in Records)
				record.Value.ToUpper();
		}

		/// <summary>
		/// Copies values field by field by name and skips the field named like DescBase.Id, so this
		/// record keeps its own identity. Each field must exist in r, because FieldByName is called
		/// with mastpresent true and a missing one throws. Each nested record must exist in r under
		/// the same key, or RecordByName throws.
		/// </summary>
		public void CopyFrom(Record r)
		{
			foreach (var field in Fields.Where(rec => rec.ObjName != DescBase.Id.Name))
				field.ObjValue = r.FieldByName(field.ObjName, true).ObjValue;

			foreach (var record in Records)
				record.Value.CopyFrom(r.RecordByName(record.Key));
		}

		/// <summary>
		/// Pushes every value into r, including the Id field that CopyFrom skips; r must contain
		/// each field name and each nested record key.
		/// </summary>
		public void CopyTo(Record r)
		{
			foreach (var field in Fields)
				r.FieldByName(field.ObjName, true).ObjValue = field.ObjValue;

			foreach (var record in Records)
				record.Value.CopyTo(r.RecordByName(record.Key));
		}

		/// <summary>
		/// Resolves dotted paths by recursion: for "Adr.City" the part before the first dot names a
		/// nested record and the rest is looked up there, so "A.B.C" walks down two levels. A name
		/// that starts with a dot gives _pos 0 and is treated as a plain name. Plain names are
		/// matched exactly first, then without regard to case. On a miss, mastpresent false returns
		/// null and true throws ApplicationException.
		/// </summary>
		public virtual CSRField FieldByName(string fieldname, bool mastpresent)
		{
			int _pos = fieldname.IndexOf('.');
			if (_pos > 0)
			{
				return RecordByName(fieldname.Remove(_pos)).FieldByName(fieldname.Substring(_pos + 1), mastpresent);
			}
			else
			{
				for (int i = 0; i < Fields.Count; i++)
					if (Fields[i].ObjName == fieldname)
					{
						_lastfieldpos = i;
						return Fields[i];
					}

				for (int i = 0; i < (_lastfieldpos); i++)
					if (Fields[i].ObjName == fieldname)
					{
						_lastfieldpos = i;
						return Fields[i];
					}
				// Case-insensitive pass, reached only when no exact match exists; the first field
				// whose upper-cased name equals the upper-cased request wins.
				for (int i = 0; i < Fields.Count; i++)
					if (Fields[i].ObjName.ToUpper() == fieldname.ToUpper())
					{
						_lastfieldpos = i;
						return Fields[i];
					}
				if (mastpresent) throw new ApplicationException("Не найдено поле " + fieldname);
				else return null;
			}

		}

		/// <summary>
		/// Returns the first field whose description has the PrimaryKey flag, or null when no field
		/// has it.
		/// </summary>
		public virtual CSRField PrimaryField()
		{
			return Fields.FirstOrDefault(f => (f.Description.Flags & DescrFlags.PrimaryKey) > 0);
		}

		/// <summary>
		/// Any failure of the dictionary lookup, such as a missing or null key, is turned into
		/// ApplicationException, so an absent name ends in an exception rather than in null.
		/// </summary>
		public virtual Record RecordByName(string recordname)
		{
			try
			{
				return Records[recordname];
			}
			catch
			{
				throw new ApplicationException("Запись не найдена " + recordname);
			}
		}

		public void AddField(CSRField field)
		{
			Fields.Add(field);
		}

		public void RemoveField(CSRField field)
		{
			Fields.Remove(field);
		}

		/// <summary>
		/// Keys the record by its ObjName, so a second record with the same name makes
		/// Dictionary.Add throw; the root object is handed down at insertion time.
		/// </summary>
		public void AddRecord(Record record)
		{
			Records.Add(record.ObjName, record);
			record.RootCSRObject = RootCSRObject;
		}

		/// <summary>
		/// lev counts nesting depth from the first call. Records more than 20 levels below it are
		/// left uncleared, so the recursion stops there however deep the nesting goes.
		/// </summary>
		public virtual void Clear(int lev = 0)
		{
			if (lev > 20) return;
			foreach (var field in Fields)
				field.Clear();

			foreach (var record in Records)
				record.Value.Clear(lev + 1);
		}

		/// <summary>
		/// Reads old-database columns named prefix plus the field's OldName. A separate record
		/// restarts the prefix at its own OldName, and an embedded one with OldName "Adr" under
		/// prefix "Doc_" reads columns starting "Doc_Adr_". Fields flagged OraOnly or without an
		/// OldName are skipped. The first field or nested record that fails stops the walk with
		/// false and its error text.
		/// </summary>
		public virtual bool GetRecordFromOldDB(IDataReader reader, string prefix, out string error)
		{

			if (IsSeparate)
				prefix = Description.OldName;
			else if (Description.OldName != "")
				prefix = prefix + Description.OldName + "_";

			foreach (var field in Fields)
				if (field.Description.OldName != "" && (field.Description.Flags & DescrFlags.OraOnly) == 0)
					if (!field.GetValueFromOldDB(reader, prefix, out error))

						return false;
			// Embedded records are always visited; separate ones only when they have an OldName of
			// their own.
			foreach (var record in Records)
				if (!record.Value.IsSeparate || record.Value.Description.OldName != "")
					if (!record.Value.GetRecordFromOldDB(reader, prefix, out error))
						return false;

			// Only failing callees assign error, so it is set to empty here to satisfy the out
			// parameter on the success path.
			error = "";

			return true;
		}

		/// <summary>
		/// Same walk as GetRecordFromOldDB but with current column names. A separate record uses
		/// its Name as the whole prefix, embedded records pass the prefix through unchanged, and
		/// fields flagged NotStore or with an empty Name are not read.
		/// </summary>
		public virtual bool GetRecordFromDB(IDataReader reader, string prefix)
		{
			if (IsSeparate) prefix = Description.Name;

			foreach (var field in Fields)
				if (field.Description.Name != "" && (field.Description.Flags & DescrFlags.NotStore) == 0)
					if (!field.GetValueFromDB(reader, prefix))
						return false;
			foreach (var record in Records)
				if (!record.Value.IsSeparate || record.Value.Description.Name != "")
					if (!record.Value.GetRecordFromDB(reader, prefix))
						return false;

			return true;
		}

		/// <summary>
		/// DataRow variant: unlike the reader overload, a separate record here keeps the prefix it
		/// was given and does not switch to its own Name.
		/// </summary>
		public virtual bool GetRecordFromDB(DataRow dataRow, string prefix)
		{
			foreach (var field in Fields)
				if (field.Description.Name != "" && (field.Description.Flags & DescrFlags.NotStore) == 0)
					if (!field.GetValueFromDB(dataRow, prefix))
						return false;
			foreach (var record in Records)
				if (!record.Value.IsSeparate || record.Value.Description.Name != "")
					if (!record.Value.GetRecordFromDB(dataRow, prefix))
						return false;

			return true;
		}

		/// <summary>
		/// Virtual hook returning an extra WHERE fragment; the base adds nothing.
		/// </summary>
		public virtual string GetOldDBQueryWhereDop()
		{
			return "";
		}

		/// <summary>
		/// Builds the old-database column list for this record and its nested records. When prefix
		/// starts with SELECT in any case, it is taken as the head of a statement and cleared, and
		/// the result becomes that head, the columns and a FROM clause on OldName with the nolock
		/// table hint. Otherwise prefix qualifies the columns.
		/// </summary>
		public virtual string GetOldDBQueryString(string prefix)
		{
			bool addselect = (prefix.ToUpper().StartsWith("SELECT"));

			string selectstring = prefix;
			if (addselect)
				prefix = "";
			string result = "";

			string addPrefix = "";

			// A separate record qualifies its columns with its own OldName. An embedded one keeps
			// the caller's prefix and instead prepends its OldName and an underscore to each
			// column name.
			if (IsSeparate)
				prefix = Description.OldName;
			else if (Description.OldName != "")
				addPrefix = Description.OldName + "_";

			foreach (var field in Fields)
				if (field.Description.OldName != "" && (field.Description.Flags & DescrFlags.OraOnly) == 0)
				{
					// Within the AdrObj old table the GNIMB and UNO columns are left out of the
					// list.
					if ((Description.OldName == "AdrObj") && ((field.Description.OldName == "GNIMB") || (field.Description.OldName == "UNO")))
						continue;
					string f = addPrefix + field.Description.OldName;
					string us = f;
					// Dotted names are selected as they are and aliased with the dots turned into
					// underscores, so "Adr.Kod" yields "Adr.Kod Adr_Kod". A qualified name becomes
					// prefix."f" with the alias prefix+f: prefix "T" and f "Name" give T."Name"
					// TName.
					if (f.Contains("."))
						us = f.Replace('.', '_');
					if (result != "") result = result + ",";
					if (us != f)
						result = result + f + " " + us;
					else if (prefix == "")
						result = result + f;
					else
						result = result + prefix + ".\"" + f + "\" " + prefix + f;
				}

			// Nested records get the possibly rewritten prefix. A comma is added only when both
			// sides are non-empty, so records without columns leave no stray separators.
			foreach (var record in Records)
				if (!record.Value.IsSeparate || record.Value.Description.OldName != "")
				{
					string r = record.Value.GetOldDBQueryString(prefix);
					if (r != "" && result != "") result = result + ",";
					result = result + r;
				}

			if (addselect)
				result = selectstring + result + " from " + Description.OldName + " with(nolock) ";

			return result;
		}

		/// <summary>
		/// Current-schema counterpart of GetOldDBQueryString. Here the SELECT test is
		/// case-sensitive, and prefix is kept as given unless the record is separate, in which case
		/// its DbName replaces it. Qualified columns are quoted and carry the Csr schema name and
		/// the table prefix plus prefix.
		/// </summary>
		public virtual string GetDBQueryString(string prefix)
		{
			bool addselect = (prefix.StartsWith("SELECT"));

			string selectstring = prefix;
			string result = "";
			if (IsSeparate)
				prefix = Description.DbName;

			foreach (var field in Fields)
				if (field.Description.DbName != "" && (field.Description.Flags & DescrFlags.NotStore) == 0)
				{
					string f = field.Description.DbName;
					string us = f;
					if (f.Contains("."))
						us = f.Replace('.', '_');
					if (result != "") result = result + ",";
					if (us != f)
						result = result + f + " " + us;
					else if (prefix == "")
						result = result + f;
					else
					{
						string prefiximenapolej;

						// Aliases are capped by length. When prefix plus column name is at most 30
						// characters it is used whole; otherwise its first 29 characters are kept,
						// so a 35-character join is cut to 29.
						if ((prefix + f).Length <= 30)
							prefiximenapolej = prefix + f;
						else
							prefiximenapolej = (prefix + f).Substring(0, 29);

						result += "\"" + SchemeName.Csr.ToDescriptionString() + "\".\"" + ((DescTable)Description).Prefix.ToDescriptionString() + prefix + "\".\"" + f + "\" \"" + prefiximenapolej + "\"";
					}
				}


			foreach (var record in Records)
				if (!record.Value.IsSeparate || record.Value.Description.Name != "")
				{
					string r = record.Value.GetDBQueryString(prefix);
					if (r != "" && result != "") result = result + ",";
					result = result + r;
				}

			// With a SELECT head, the FROM clause names the table with the quoted schema, then the
			// table prefix followed by this record's DbName.
			if (addselect)
				result = selectstring + result + " FROM \"" + SchemeName.Csr.ToDescriptionString() +
						 "\".\"" + ((DescTable)Description).Prefix.ToDescriptionString() + Description.DbName + "\" ";

			return result;
		}

		/// <summary>
		/// Text placed before an underscore in the column and parameter names that the Oracle
		/// insert and merge builders give to inherited key fields.
		/// </summary>
		public string NameParentRecord { get; set; }

		public virtual void Serialize(XmlWriter w)
		{
			Serialize(w, false);
		}

		/// <summary>
		/// Writes nothing at all for a record that is empty or default, so whole subtrees disappear
		/// from the XML. Otherwise it emits an element named by Description.Name with one attribute
		/// per non-default field, then the nested records as child elements. In this class forRO_RO
		/// is only passed on to the nested records.
		/// </summary>
		public virtual void Serialize(XmlWriter w, bool forRO_RO = false)
		{
			if (IsEmptyOrDefault())
				return;

			w.WriteStartElement(Description.Name);
			foreach (var field in Fields)
				if (!field.IsDefault())
				{
					w.WriteAttributeString(field.ObjName, field.AsString);
				}


			foreach (var record in Records)
				record.Value.Serialize(w, forRO_RO);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads one element into this record and its nested records, the reverse of Serialize. If
		/// the reader has not moved yet (empty Name), it reads the first node. False comes back
		/// only when there is nothing to read or a nested read returns false. The start element
		/// must match ObjName ignoring case, while the closing element must match exactly.
		/// </summary>
		public virtual bool DeSerialize(XmlReader r)
		{
			if (String.IsNullOrEmpty(r.Name))
				if (!r.Read())
					return false;
			string name = r.Name;
			// Maps one alternate spelling of the element name to NameCE before the comparison.
			if (name == "NameСE") name = "NameCE";
			if (name.ToUpper() != ObjName.ToUpper())
			{
				throw new ApplicationException("Начальный элемент " + r.Name + " не соотв требуемому " + ObjName);
			}
			// Captured before the attributes are visited, since moving onto attributes changes
			// what the reader reports.
			var emptyelement = r.IsEmptyElement;

			// Fields are reset first because Serialize leaves default fields out, so an attribute
			// missing from the XML means the default value. Nested records are not reset here,
			// only when their own element is read.
			foreach (var field in Fields)
				field.SetDefault();

			if (r.HasAttributes)
			{
				while (r.MoveToNextAttribute())
				{
					// Every attribute must name a field of this record, because mastpresent is
					// true and FieldByName throws otherwise.
					FieldByName(r.Name, true).AsString = r.Value;
				}
			}
			if (emptyelement)
				return true;
			while (r.Read())
			{

				switch (r.NodeType)
				{
					case XmlNodeType.Element:
						// A child element that is empty and has no attributes carries no data and
						// is skipped. Any other child must be a key of Records, or an exception is
						// thrown. The nested call reads through its own end element, so this loop
						// resumes after it.
						if (!r.IsEmptyElement || r.HasAttributes)
						{
							if (Records.ContainsKey(r.Name))
							{
								if (!RecordByName(r.Name).DeSerialize(r))
									return false;
							}
							else
								throw new ApplicationException("Не найдена запись " + r.Name);
						}
						break;


					// The first end element seen at this level must close this record; any other
					// name throws.
					case XmlNodeType.EndElement:
						if (ObjName == r.Name)
							return true;
						else
							throw new ApplicationException("Не ожиданный конечный элемент " + r.Name + ", ожидался " + ObjName);

					case XmlNodeType.Text:
						break;
				}
			}

			// Reached when the reader runs out before the closing element.
			throw new ApplicationException("Не найден конечный элемент записи " + ObjName);
		}

		public virtual void SerializeForDB(XmlWriter w)
		{
			Serialize(w);
		}
		/// <summary>
		/// The XmlTextWriter is disposed before the StringWriter is read, so everything it buffered
		/// is written out first.
		/// </summary>
		public virtual string SerializeForDB()
		{
			using (StringWriter sw = new StringWriter())
			{
				using (XmlWriter xw = new XmlTextWriter(sw))
				{
					SerializeForDB(xw);
				}
				return sw.ToString();
			}
		}
		/// <summary>
		/// Same as above but routes forRO_RO to the two-argument Serialize overload.
		/// </summary>
		public virtual string SerializeForDB(bool ForRO_RO)
		{
			using (StringWriter sw = new StringWriter())
			{
				using (XmlWriter xw = new XmlTextWriter(sw))
				{
					Serialize(xw, ForRO_RO);
				}
				return sw.ToString();
			}
		}

		public virtual bool DeSerialize(Stream s)
		{
			XmlReader r = new XmlTextReader(s);
			return DeSerialize(r);
		}

		public virtual void Serialize(Stream s)
		{
			// The writer is flushed but not disposed here, so the caller's stream stays open.
			XmlWriter w = new XmlTextWriter(s, System.Text.Encoding.UTF8);
			Serialize(w);
			w.Flush();
		}

		public virtual bool DeSerializeFromDB(XmlReader r)
		{
			return DeSerialize(r);
		}

		/// <summary>
		/// Whitespace-only nodes are suppressed, so the reading loop sees only elements, end
		/// elements and text.
		/// </summary>
		public virtual bool DeSerializeFromDB(string xml)
		{
			using (StringReader sw = new StringReader(xml))
			using (XmlReader xw = new XmlTextReader(sw) { WhitespaceHandling = WhitespaceHandling.None, })
			{
				return DeSerialize(xw);
			}
		}

		/// <summary>
		/// Implements Interface for Serialize
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (info == null)
				throw new ArgumentNullException("info");
			// Stores the record's XML form under the key "Record" plus Description.Name. The
			// protected DeSerialize(SerializationInfo) reads the same key back, so both sides must
			// agree on Description.Name.
			using (StringWriter sw = new StringWriter())
			{
				using (XmlWriter xw = new XmlTextWriter(sw))
				{
					Serialize(xw);
				}
				info.AddValue("Record" + Description.Name, sw.ToString());
			}
		}


		/// <summary>
		/// Counterpart of GetObjectData: fetches the XML under the same key and parses it with
		/// whitespace nodes suppressed; a null or empty value throws ApplicationException.
		/// </summary>
		protected bool DeSerialize(SerializationInfo info)
		{
			if (info == null)
				throw new ArgumentNullException("info");

			string xml = info.GetString("Record" + Description.Name);

			if (string.IsNullOrEmpty(xml))
				throw new ApplicationException("Ошибка при десериализации объекта " + Description.Name + " из контекста SerializationInfo не найдены сериализованные данные");

			using (StringReader sw = new StringReader(xml))
			using (XmlTextReader xw = new XmlTextReader(sw) { WhitespaceHandling = WhitespaceHandling.None, })
				return DeSerialize(xw);

		}

		/// <summary>
		/// Uses reflection to check that the C# fields declared on the concrete type agree with the
		/// Fields list and the Records dictionary. It returns every mismatch message joined
		/// together, recursing into nested records, and an empty string when everything agrees.
		/// </summary>
		public virtual string SelfTest()
		{
			string ret = "";

			foreach (var field in Fields)
			{
				// A field whose description is a DescLongFieldSpr or DescStringFieldSpr must
				// itself be of the matching Spr field class; long descriptors also accept
				// IntFieldSpr.
				if ((((field.Description as DescLongFieldSpr) != null) &&
						((field as LongFieldSpr == null) && (field as IntFieldSpr == null)))
				    || (((field.Description as DescStringFieldSpr != null) && (field as StringFieldSpr == null))))
					ret += (" Поле  " + ObjName + "." + field.ObjName + " не является справочным при описаном справочнике-" +
							field.Description.Spr.ObjName() + Environment.NewLine);
				// Each listed field must have a declared instance field of the same name on the
				// concrete type.
				if (GetType().GetField(field.ObjName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null)
					ret += (" Поле  " + field.ObjName + " не найдено в списке полей записи  " + ObjName);
			}
			FieldInfo[] fields = GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
			foreach (FieldInfo fi in fields)
			{
				// The reverse direction: any declared field whose type name contains "Field" must
				// appear in Fields, except the few names excluded here.
				if (fi.FieldType.Name.IndexOf("Field") >= 0)
					if (fi.Name != "Description" &&
						fi.Name != "IdZap" &&
						fi.Name != "NotEmptyField" &&
						fi.Name != "KeyField" &&
						fi.Name != "ValueField" &&
						fi.Name != "KodeField" &&
						FieldByName(fi.Name, false) == null)
					{
						ret += " Поле  " + fi.Name + " не добавлено список полей записи  " + ObjName + Environment.NewLine;
					}
			}
			foreach (FieldInfo fi in fields)
			{
				// Declared fields whose type name contains "Record" must be registered in Records.
				// Names listed in the condition are not looked up. For the rest, RecordByName
				// throws on a miss, so the catch block is where a missing record is reported,
				// except for GReshRef.
				if (fi.FieldType.Name.IndexOf("Record") >= 0)
				{
					try
					{
						if (fi.Name != "GReshRef" && fi.Name != "OtprAdrRef" && fi.Name != "Оbjection38001Ref" && RecordByName(fi.Name) == null)
						{
							ret += " Запись  " + fi.Name + " не добавлена список полей записи  " + ObjName +
									Environment.NewLine;
						}
					}
					catch
					{
						if (fi.Name != "GReshRef")
							ret += " Запись  " + fi.Name + " не добавлено список полей записи  " + ObjName;
					}
				}
			}
			// Each dictionary key must equal the record's ObjName, and the concrete type must
			// expose a member with that name.
			foreach (var record in Records)
			{
				if (record.Key != record.Value.ObjName)
					ret += " Не совпадает имя записи  " + record.Value.ObjName;
				if (!GetType().GetMember(record.Value.ObjName).Any())
					ret += " Не совпадает имя записи c  " + record.Value.ObjName;
				ret += record.Value.SelfTest();
			}
			return ret;
		}

		/// <summary>
		/// Builds the error path by joining the parent path and this record's error name with a
		/// space, so "Doc" and "Adr" give "Doc Adr". The result is the largest ValidateRes returned
		/// by any field or nested record, starting from Ok.
		/// </summary>
		public override ValidateRes Validate(List<ValidateError> errors, string path, bool oldNames)
		{
			if (!String.IsNullOrEmpty(path))
				path = path + " ";
			path = path + Description.ErrorName(oldNames);
			var res = ValidateRes.Ok;
			// A record that is currently empty and whose description has the NotEmpty flag returns
			// Ok without validating any field or nested record.
			if ((Description.Flags & DescrFlags.NotEmpty) > 0)
				if (IsEmpty())
					return res;
			foreach (var field in Fields)
			{
				var t = field.Validate(errors, path, oldNames);
				if (t > res)
					res = t;
			}

			foreach (var record in Records)
			{
				var t = record.Value.Validate(errors, path, oldNames);
				if (t > res)
					res = t;
			}
			return res;
		}

		/// <summary>
		/// With no NotEmptyField, a record counts as empty when every field is empty or flagged
		/// PrimaryKey or ReadOnly and every nested record is empty. A record with no fields and no
		/// nested records is therefore empty.
		/// </summary>
		public override bool IsEmpty()
		{
			if (NotEmptyField != null)
				return NotEmptyField.IsEmpty();
			if (Fields.All(kvp => kvp.IsEmpty() || (kvp.Description.Flags & (DescrFlags.PrimaryKey | DescrFlags.ReadOnly)) > 0))
				if (Records.All(kvp => kvp.Value.IsEmpty()))
					return true;
			return false;
		}
		/// <summary>
		/// Looser than IsEmpty: fields that still hold their default also count, and nested records
		/// are tested the same way. Serialize uses this to decide whether to write the record at
		/// all.
		/// </summary>
		public virtual bool IsEmptyOrDefault()
		{
			if (NotEmptyField != null)
				return NotEmptyField.IsEmpty();
			if (Fields.All(kvp => kvp.IsEmpty() || kvp.IsDefault() || (kvp.Description.Flags & (DescrFlags.PrimaryKey | DescrFlags.ReadOnly)) > 0))
				if (Records.All(kvp => kvp.Value.IsEmptyOrDefault()))
					return true;
			return false;
		}

		/// <summary>
		/// Fills each field with a value derived from its index. The date field at index 3 becomes
		/// 1 January 2003, a GuidField gets one fixed GUID, and any other field gets the index as
		/// text, such as "5". Nested records number their own fields from 0 again.
		/// </summary>
		public virtual void SetTestValue()
		{
			for (int i = 0; i < Fields.Count; i++)
				if (Fields[i] is DateField)
					((DateField)Fields[i]).Value = new DateTime(2000 + i, 1, 1);
				else if (Fields[i] is GuidField)
					Fields[i].AsString = "7A9C3C3D-E0EE-4B8C-8BC2-3BEB5D90A103";
				else Fields[i].AsString = i.ToString();

			foreach (var record in Records)
				record.Value.SetTestValue();
		}

		/// <summary>
		/// Adds one SQL Server column definition to sf, joined to earlier ones by a comma and a
		/// newline. The type comes from the field class and string lengths from MaxLen. key, key2
		/// and fields flagged PrimaryKey or ReadOnly are made not null. Fields flagged PrimaryKey
		/// or ReadOnly, other than key and key2, are also appended to pk, bracketed and
		/// comma-separated.
		/// </summary>
		private void MakeField(CSRField f, ref string sf, ref string pk, string key, string key2, string fields)
		{
			string sqlf = "[" + f.ObjName + "]";
			if (f is IntField) sqlf = sqlf + " int";
			if (f is LongField) sqlf = sqlf + " bigint";
			if (f is FloatField) sqlf = sqlf + " float";
			if (f is DateField) sqlf = sqlf + " datetime";
			if (f is GuidField) sqlf = sqlf + " uniqueidentifier";
			if (f is StringField) sqlf = sqlf + " Varchar(" + ((DescStringField)f.Description).MaxLen.ToString() + ")";
			if (f.ObjName == key || f.ObjName == key2 || (f.Description.Flags & (DescrFlags.PrimaryKey | DescrFlags.ReadOnly)) > 0) sqlf = sqlf + " not null "; else sqlf = sqlf + " null ";
			if (sf == "") sf = sf + sqlf; else
				sf = sf + "," + Environment.NewLine + sqlf;
			if (f.ObjName != key && f.ObjName != key2 && (f.Description.Flags & (DescrFlags.PrimaryKey | DescrFlags.ReadOnly)) > 0)
			{
				if (pk != "") pk = pk + ",";
				pk = pk + "[" + f.ObjName + "]";
			}
		}
		/// <summary>
		/// Oracle variant of MakeField. The column name is quoted and, for an embedded record,
		/// starts with that record's name and an underscore, so "Adr" and "City" give "Adr_City".
		/// Strings up to 4000 become VARCHAR2(n CHAR), longer ones CLOB, and dates flagged
		/// TimeStamp become TIMESTAMP. ReadOnly non-key fields go to ui for a unique index;
		/// PrimaryKey fields, or a field named ID in any case, go to pk.
		/// </summary>
		private void MakeFieldOra(CSRField f, ref string sf, ref string ui, ref string pk, string key, string key2, string fields, string prefixNameFields)
		{
			string colName = string.Format("\"{0}{1}\"", string.IsNullOrEmpty(prefixNameFields) ? string.Empty : prefixNameFields + "_", f.ObjName);
			string sqlf = colName;
			if (f is IntField) sqlf = sqlf + " NUMBER(10)";
			if (f is LongField) sqlf = sqlf + " NUMBER(38)";
			if (f is FloatField) sqlf = sqlf + " NUMBER(38,24)";
			if (f is DateField) 
				if ((f.Description.Flags & DescrFlags.TimeStamp) == 0)
					sqlf = sqlf + " DATE";
				else
					sqlf = sqlf + " TIMESTAMP";
			if (f is GuidField) sqlf = sqlf + " VARCHAR2(36)";
			if (f is StringField)
				if (((DescStringField)f.Description).MaxLen <= 4000)
					sqlf = sqlf + " VARCHAR2(" + ((DescStringField)f.Description).MaxLen + " CHAR)";
				else
					sqlf = sqlf + " CLOB";
			if (f.ObjName == key || f.ObjName == key2 
				|| (f.Description.Flags & DescrFlags.ReadOnly) > 0 || (f.Description.Flags & DescrFlags.PrimaryKey) > 0) 
				sqlf = sqlf + " not null "; 
			else
				sqlf = sqlf + " null ";
			if (sf == "") sf = sf + sqlf; else
				sf = sf + "," + Environment.NewLine + sqlf;
			if (f.ObjName != key && f.ObjName != key2 && (f.Description.Flags & DescrFlags.ReadOnly) > 0)
			{
				if (ui != "") ui = ui + ",";
				ui = ui + colName;
			}
			if ((f.Description.Flags & DescrFlags.PrimaryKey) > 0 || f.ObjName.Equals("ID", StringComparison.CurrentCultureIgnoreCase))
			{
				if (pk != "") pk = pk + ",";
				pk = pk + colName;
			}
		}

		/// <summary>
		/// Declares one procedure parameter named vp_ plus the optional record prefix and the field
		/// name, using unsized Oracle types; strings over 4000 become CLOB. Parameters are joined
		/// by a comma and a newline.
		/// </summary>
		private void MakeParamFieldOra(CSRField f, ref string sf, string prefixNameFields)
		{
			string sqlf = string.Format("vp_{0}{1} IN", string.IsNullOrEmpty(prefixNameFields) ? string.Empty : prefixNameFields + "_", f.ObjName); 
			if (f is IntField) sqlf = sqlf + " NUMBER";
			if (f is LongField) sqlf = sqlf + " NUMBER";
			if (f is FloatField) sqlf = sqlf + " NUMBER";
			if (f is DateField)
				if ((f.Description.Flags & DescrFlags.TimeStamp) == 0)
					sqlf = sqlf + " DATE";
				else
					sqlf = sqlf + " TIMESTAMP";
			if (f is GuidField) sqlf = sqlf + " VARCHAR2";
			if (f is StringField)
				if (((DescStringField)f.Description).MaxLen <= 4000)
					sqlf = sqlf + " VARCHAR2";
				else
					sqlf = sqlf + " CLOB";
			
			if (sf == "") sf = sf + sqlf; else
				sf = sf + "," + Environment.NewLine + sqlf;
		}

		/// <summary>
		/// Builds a SQL Server script that drops the table prefix+ObjName if it exists, creates it
		/// and adds a clustered primary key. sf starts from the caller's fields text and pk from
		/// key. Every field of this record and of each nested record, separate or not, is then
		/// added, and key2 goes last in the key list. With prefix "T_" and ObjName "Doc" the table
		/// is [dbo].[T_Doc] and the constraint PK_T_Doc.
		/// </summary>
		public virtual string GetTableScript(string prefix, string key, string key2, string fields)
		{
			string sf = fields;
			string pk = key;
			foreach (var field in Fields)
				MakeField(field, ref sf, ref pk, key, key2, fields);

			foreach (var record in Records)
				foreach (var field in record.Value.Fields)
					MakeField(field, ref sf, ref pk, key, key2, fields);

			if (key2 != "")
			{
				if (pk != "") pk = pk + ",";
				pk = pk + key2;
			}
			// With no key columns at all, the constraint line is omitted and pk stays empty.
			if (!string.IsNullOrEmpty(pk))
				pk = "ALTER TABLE [dbo].[" + prefix + ObjName + "] ADD CONSTRAINT [PK_" + prefix + ObjName + "] PRIMARY KEY CLUSTERED " +
					 "(" + pk + ") ON [PRIMARY]" + Environment.NewLine + "GO";
			return "if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[" + prefix + ObjName + "]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)" + Environment.NewLine +
					 "drop table [dbo].[" + prefix + ObjName + "]" + Environment.NewLine +
					 "GO" + Environment.NewLine +
					 "CREATE TABLE [dbo].[" + prefix + ObjName + "] (" + Environment.NewLine + sf + ") ON [PRIMARY]" + Environment.NewLine +
					 "GO" + Environment.NewLine +
					 pk + Environment.NewLine;


		}

		/// <summary>
		/// Oracle counterpart of GetTableScript. It returns a PL/SQL block that drops
		/// CSR.prefix+ObjName with cascade constraints if it exists, creates it through EXECUTE
		/// IMMEDIATE, then adds the primary key and the unique index. Table and column comments
		/// come back separately through scriptComment, and a sequence-creation block through
		/// scriptSeq. Only embedded nested records add columns here, prefixed with their ObjName.
		/// </summary>
		public virtual string GetTableScriptOra(string prefix, string key, string key2, string fields, ref string scriptComment, ref string scriptSeq)
		{
			string sf = fields;
			string ui = key;
			string pk = string.Empty;
			scriptComment = string.Empty;
			scriptSeq = string.Empty;
			// Annotation texts go inside single quotes as they are; table and column names are
			// upper-cased to match the upper-cased CREATE statement.
			scriptComment = scriptComment + string.Format("COMMENT ON TABLE CSR.\"{0}{1}\" IS '{2}';\n",prefix.ToUpper(), ObjName.ToUpper(), Description.Annotation.Trim()); //Добавление комментариев к таблице
			foreach (var field in Fields)
			{
				MakeFieldOra(field, ref sf, ref ui, ref pk, key, key2, fields, string.Empty);

				if (!string.IsNullOrEmpty(field.Description.Annotation)) //Добавление комментариев
					scriptComment = scriptComment + string.Format("COMMENT ON COLUMN CSR.\"{0}{1}\".\"{2}\" IS '{3}';\n",prefix.ToUpper(), ObjName.ToUpper(),field.ObjName.ToUpper(),field.Description.Annotation);

			}
				

			foreach (var record in Records)
			{
				if (record.Value.IsSeparate) continue;
				foreach (var field in record.Value.Fields)
				{
					MakeFieldOra(field, ref sf, ref ui, ref pk, key, key2, fields, record.Value.ObjName);

					if (!string.IsNullOrEmpty(field.Description.Annotation)) //Добавление комментариев
						scriptComment = scriptComment + string.Format("COMMENT ON COLUMN CSR.\"{0}{1}\".\"{2}_{3}\" IS '{4}';\n",prefix.ToUpper(), ObjName.ToUpper(),record.Value.ObjName.ToUpper(),field.ObjName.ToUpper(), field.Description.Annotation.Trim());
				}
					
			}

			// Without any primary-key column, the unique-index columns serve as the primary key
			// too. ui starts from key, so the key column is among them.
			if (string.IsNullOrEmpty(pk)) pk = ui;
				
			if (!string.IsNullOrEmpty(ui))
				ui = string.Format("CREATE UNIQUE INDEX CSR.\"I${0}{1}\" " +
					 "ON CSR.\"{0}{1}\" ({2}) NOLOGGING TABLESPACE CSR_INDEX NOPARALLEL", prefix, ObjName, ui);
			

			if (!string.IsNullOrEmpty(pk))
			{
				// A sequence SEQ$ plus prefix and ObjName is scripted only when the key is exactly
				// the single quoted column ID. The block checks ALL_OBJECTS first, so an existing
				// sequence is left alone.
				if (pk.ToUpper() == "\"ID\"")  //Инициализация последовательсностей для таблиц с ИД-ом
					scriptSeq = string.Format("DECLARE\n vx_countColumn number(1); BEGIN\n  SELECT count(1) into vx_countColumn " +
							 " FROM ALL_OBJECTS " +
							 " WHERE OBJECT_NAME =  'SEQ${0}{1}' and owner='CSR';\n" +
							 "if vx_countColumn = 0 then\n"+
							 "EXECUTE IMMEDIATE 'CREATE SEQUENCE CSR.SEQ${0}{1} MINVALUE 1 MAXVALUE 9999999999999999999999999999 INCREMENT BY 1 START WITH 1 CACHE 20 NOORDER NOCYCLE';\n"+
							 "end if;\n" + 
							 "End;\n", 
							 prefix, ObjName).ToUpper();
				pk = string.Format("ALTER TABLE CSR.\"{0}{1}\" " +
					 "ADD CONSTRAINT \"PK${0}{1}\" PRIMARY KEY " +
					 "({2}) USING INDEX", prefix, ObjName, pk);
			}
				
			// The whole block is upper-cased, the column list included, so the quoted identifiers
			// end up in upper case.
			return string.Format("BEGIN\n" +
				 " FOR rec IN (SELECT 1 FROM all_tables WHERE table_name = '{0}{1}' and owner='CSR')\n" +
				 "LOOP\n" +
				 "EXECUTE IMMEDIATE 'drop table CSR.{0}{1} cascade constraints';\n" +
				 "END LOOP;\n" +
				 "EXECUTE IMMEDIATE 'CREATE TABLE CSR.{0}{1} (\n {2} \n)';\n" +
				 "{3}\n" +
				 "{4}\n" +
				 "END;\n" +
				 "/", prefix, ObjName, sf, 
				 string.IsNullOrEmpty(pk) ? string.Empty : "EXECUTE IMMEDIATE '" + pk + "';", 
				 string.IsNullOrEmpty(ui) ? string.Empty : "EXECUTE IMMEDIATE '" + ui + "';").ToUpper();
		}

		/// <summary>
		/// Produces the text of a procedure P$SAVEDB_ plus prefix and ObjName. Its parameters come
		/// from MakeParamFieldOra for this record and its embedded records. Its body is the first
		/// script returned by GetMergeScriptOraforProcedure, a MERGE that reads those same VP_
		/// parameters.
		/// </summary>
		public virtual string GetProcedureInsertScriptOra(string prefix, string parent_key, string fields)
		{
			string sf = fields;
			foreach (var field in Fields)
				MakeParamFieldOra(field, ref sf, string.Empty);

			foreach (var record in Records)
			{
				if (record.Value.IsSeparate) continue;
				foreach (var field in record.Value.Fields)
					MakeParamFieldOra(field, ref sf, record.Value.ObjName);
			}
			var scriptUpdatelist = GetMergeScriptOraforProcedure(new List<CSRField>(), false);

			return string.Format("PROCEDURE P$SAVEDB_{0}{1} (\n {2} \n)\nAS\n{3}\nEND P$SAVEDB_{0}{1};\n", prefix, ObjName, sf, scriptUpdatelist[0]).ToUpper();
		}

		/// <summary>
		/// The short overloads below all start from an empty key list; the longer overloads add
		/// this record's primary keys to it.
		/// </summary>
		public virtual List<string> GetInsertScript(bool oldDb)
		{
			return GetInsertScript(new List<CSRField>(), oldDb);
		}

		public virtual List<string> GetInsertScriptOra(bool oldDb)
		{
			return GetInsertScriptOra(new List<CSRField>(), oldDb);
		}

		/// <summary>
		/// Passes a newly built long field named file_zap holding fileZapId as the only inherited
		/// key, so it becomes the first column of the old-database insert.
		/// </summary>
		public virtual List<string> GetInsertScriptOraLastDB(long fileZapId, bool closedInformation = true)
		{
			var fieldFileZap = new LongField(new DescLongField("file_zap", "file_zap", "", "ид файла", 0, 9999999999999, 0));
			fieldFileZap.Value = fileZapId;
			return GetInsertScriptOraLastDB(new List<CSRField> { fieldFileZap }, closedInformation);
		}

		public virtual List<string> GetMergeScriptOra(bool oldDb)
		{
			return GetMergeScriptOra(new List<CSRField>(), oldDb);
		}

		public virtual List<string> GetMergeProcedureScriptOra(bool oldDb)
		{
			return GetMergeProcedureScriptOra(new List<CSRField>(), oldDb);
		}



		public virtual string GetNameSPMergeOra()
		{
			return NameSPOraforMerge();
		}

		public virtual string GetNameSPMergeOraArray()
		{
			return NameSPOraforMergeArray();
		}
		public virtual string GetNameSPMergePGArray()
		{
			return NameSPPGforMergeArray();
		}

		private CSRField _reffield;
		private CSRField GetReferenceField()
		{
			return _reffield ?? (_reffield = Fields.Where(c => (c.Description.Flags & DescrFlags.PrimaryReference) > 0).FirstOrDefault());
		}

		private List<string> GetInsertReferenceScript(bool oldDb)
		{
			List<string> result = new List<string>();
			StringBuilder instruction = new StringBuilder();
			string id = "";
			foreach (var field in Fields.Where(c => (c.Description.Flags & DescrFlags.NotStore) == 0 && (!oldDb || c.Description.OldName != "")))
			{
				if ((field.Description.Flags & DescrFlags.PrimaryReference) > 0)
				{
					id = oldDb ? field.Description.OldName : field.Description.Name;
					if (field.IsEmpty()) continue;
				}

				if (instruction.Length != 0) instruction.Append(" and ");

				string dat = field.AsDBString;
				dat = dat == "null" ? " is null" : "=" + dat;
				instruction.Append("[" + (oldDb ? field.Description.OldName : field.ObjName) + "]" + dat);
			}
			result.Add("Declare @Id bigint; ");
			result.Add("select @Id =" + id + " from " + GetTableName(oldDb) + " where " + instruction);
			result.Add("if @Id is null begin exec getid @id out ");
			result.AddRange(GetInsertScript(oldDb));
			result.Add("end;select @id");
			return result;
		}

		public virtual List<string> GetInsertScript(List<CSRField> keyValueList, bool oldDb)
		{
			if (!oldDb && ((Description.Flags & DescrFlags.SqlOnly) > 0))
			{
				throw new NotSupportedException(string.Format("Скрипт для объекта {0} не может быть получен, т.к. объект не хранится в базе данных", ObjName));
			}

			List<string> result = new List<string>();

			foreach (var rec in Records)
				if (!rec.Value.IsEmpty() && (rec.Value.Description.Flags & DescrFlags.PrimaryReference) > 0)
					result.AddRange(rec.Value.GetInsertReferenceScript(oldDb));

			if (keyValueList == null)
				keyValueList = new List<CSRField>();

			var fieldsInsertList = GetFieldsInsertList(keyValueList, oldDb);
			if (!string.IsNullOrEmpty(fieldsInsertList))
				result.Add(fieldsInsertList);

			// The list is changed in place: this record's PrimaryKey fields not yet in it are
			// appended, so the caller's list grows. GetUpdateScript hands that same list to nested
			// inserts, which then start their column list with these keys.
			List<CSRField> myKeys = Fields.Where(tbl => (tbl.Description.Flags & DescrFlags.PrimaryKey) != 0 && !keyValueList.Contains(tbl)).ToList();
			keyValueList.AddRange(myKeys);

			return result;
		}

		/// <summary>
		/// Oracle version of GetInsertScript. It throws for SqlOnly records whether or not oldDb is
		/// set. The statement targets CSR."table" for the current schema, or the bare old table
		/// name when oldDb is true.
		/// </summary>
		public virtual List<string> GetInsertScriptOra(List<CSRField> keyValueList, bool oldDb)
		{
			if ((Description.Flags & DescrFlags.SqlOnly) > 0)
			{
				throw new NotSupportedException(string.Format("Скрипт для объекта {0} не может быть получен, т.к. объект не хранится в базе данных", ObjName));
			}

			List<string> result = new List<string>();

			foreach (var rec in Records)
				if (!rec.Value.IsEmpty() && (rec.Value.Description.Flags & DescrFlags.PrimaryReference) > 0)
					result.AddRange(rec.Value.GetInsertReferenceScriptOra(oldDb));

			if (keyValueList == null)
				keyValueList = new List<CSRField>();

			var fieldsInsertList = GetFieldsInsertListOra(keyValueList, oldDb);
			if (!string.IsNullOrEmpty(fieldsInsertList))
				result.Add(fieldsInsertList);


			List<CSRField> myKeys = Fields.Where(tbl => (tbl.Description.Flags & DescrFlags.PrimaryKey) != 0 && !keyValueList.Contains(tbl)).ToList();
			keyValueList.AddRange(myKeys);

			return result;
		}

		/// <summary>
		/// Builds only the last-database insert into LD_ plus the old table name, and emits no
		/// reference lookups for nested records. closedInformation false leaves out records flagged
		/// NotOpenInformation and, in the old-name field filter, fields flagged ClosedInformation.
		/// </summary>
		public virtual List<string> GetInsertScriptOraLastDB(List<CSRField> keyValueList, bool closedInformation = true)
		{
			if ((Description.Flags & DescrFlags.SqlOnly) > 0)
			{
				throw new NotSupportedException(string.Format("Скрипт для объекта {0} не может быть получен, т.к. объект не хранится в базе данных", ObjName));
			}

			List<string> result = new List<string>();

	

			if (keyValueList == null)
				keyValueList = new List<CSRField>();

			var fieldsInsertList = GetFieldsInsertListOraLastDB(keyValueList, closedInformation);
			if (!string.IsNullOrEmpty(fieldsInsertList))
				result.Add(fieldsInsertList);


			List<CSRField> myKeys = Fields.Where(tbl => (tbl.Description.Flags & DescrFlags.PrimaryKey) != 0 && !keyValueList.Contains(tbl)).ToList();
			keyValueList.AddRange(myKeys);

			return result;
		}

		/// <summary>
		/// Same flow as GetInsertScriptOra, but the statement is a single MERGE keyed on the
		/// primary-key columns, built by GetFieldsInsertListOraforMerge.
		/// </summary>
		public virtual List<string> GetMergeScriptOra(List<CSRField> keyValueList, bool oldDb)
		{
			if ((Description.Flags & DescrFlags.SqlOnly) > 0)
			{
				throw new NotSupportedException(string.Format("Скрипт для объекта {0} не может быть получен, т.к. объект не хранится в базе данных", ObjName));
			}

			List<string> result = new List<string>();

			foreach (var rec in Records)
				if (!rec.Value.IsEmpty() && (rec.Value.Description.Flags & DescrFlags.PrimaryReference) > 0)
					result.AddRange(rec.Value.GetInsertReferenceScriptOra(oldDb));

			if (keyValueList == null)
				keyValueList = new List<CSRField>();

			var fieldsInsertList = GetFieldsInsertListOraforMerge(keyValueList, oldDb);
			if (!string.IsNullOrEmpty(fieldsInsertList))
				result.Add(fieldsInsertList);


			List<CSRField> myKeys = Fields.Where(tbl => (tbl.Description.Flags & DescrFlags.PrimaryKey) != 0 && !keyValueList.Contains(tbl)).ToList();
			keyValueList.AddRange(myKeys);

			return result;
		}

		/// <summary>
		/// Instead of SQL for the row, returns a call of the CSR.PAC$SAVEOBJ.P$SAVEDB_ procedure
		/// with named VP_ arguments, built by GetProcedureOraforMerge.
		/// </summary>
		public virtual List<string> GetMergeProcedureScriptOra(List<CSRField> keyValueList, bool oldDb)
		{
			if ((Description.Flags & DescrFlags.SqlOnly) > 0)
			{
				throw new NotSupportedException(string.Format("Скрипт для объекта {0} не может быть получен, т.к. объект не хранится в базе данных", ObjName));
			}

			List<string> result = new List<string>();

			foreach (var rec in Records)
				if (!rec.Value.IsEmpty() && (rec.Value.Description.Flags & DescrFlags.PrimaryReference) > 0)
					result.AddRange(rec.Value.GetInsertReferenceScriptOra(oldDb));

			if (keyValueList == null)
				keyValueList = new List<CSRField>();

			var fieldsInsertList = GetProcedureOraforMerge(keyValueList, oldDb);

			if (!string.IsNullOrEmpty(fieldsInsertList))
				result.Add(fieldsInsertList);


			List<CSRField> myKeys = Fields.Where(tbl => (tbl.Description.Flags & DescrFlags.PrimaryKey) != 0 && !keyValueList.Contains(tbl)).ToList();
			keyValueList.AddRange(myKeys);

			return result;
		}

		/// <summary>
		/// Returns the MERGE used as a procedure body; it reads VP_ parameters rather than literal
		/// values, so its MERGE holds no field data.
		/// </summary>
		public virtual List<string> GetMergeScriptOraforProcedure(List<CSRField> keyValueList, bool oldDb)
		{
			if ((Description.Flags & DescrFlags.SqlOnly) > 0)
			{
				throw new NotSupportedException(string.Format("Скрипт для объекта {0} не может быть получен, т.к. объект не хранится в базе данных", ObjName));
			}

			List<string> result = new List<string>();

			foreach (var rec in Records)
				if (!rec.Value.IsEmpty() && (rec.Value.Description.Flags & DescrFlags.PrimaryReference) > 0)
					result.AddRange(rec.Value.GetInsertReferenceScriptOra(oldDb));

			if (keyValueList == null)
				keyValueList = new List<CSRField>();

			var fieldsInsertList = CreateMergeOraforProcedure(keyValueList, oldDb);

			if (!string.IsNullOrEmpty(fieldsInsertList))
				result.Add(fieldsInsertList);


			List<CSRField> myKeys = Fields.Where(tbl => (tbl.Description.Flags & DescrFlags.PrimaryKey) != 0 && !keyValueList.Contains(tbl)).ToList();
			keyValueList.AddRange(myKeys);

			return result;
		}


		protected void GetFieldsInsertList(List<CSRField> keyValueList, ref StringBuilder fieldNames, ref StringBuilder fieldValues, bool oldDb)
		{
			if (!oldDb && ((Description.Flags & DescrFlags.SqlOnly) > 0))
			{
				return;
			}

			string prefixNameField = "";
			if (!IsSeparate && Description.OldName != "")
				prefixNameField = Description.OldName + "_";
			if (keyValueList != null)
				foreach (CSRField field in keyValueList)
				{
					// Only the names builder decides whether a separator is needed, and it is
					// appended to both builders, which keeps the two lists aligned.
					if (fieldNames.Length != 0)
					{
						fieldNames.Append(",");
						fieldValues.Append(",");
					}
					if (oldDb)
						fieldNames.Append(string.Format("[{0}]", prefixNameField + field.Description.OldName));
					else
						fieldNames.Append(string.Format("[{0}]", field.Description.Name));
					fieldValues.Append((field.Description.Flags & DescrFlags.PrimaryReference) > 0 ? "@id" : field.AsDBString);
				}
			foreach (var field in Fields.Where(c => (c.Description.Flags & DescrFlags.NotStore) == 0
													&& (!oldDb || c.Description.OldName != "")))
			{

				if (fieldNames.Length != 0)
				{
					fieldNames.Append(",");
					fieldValues.Append(",");
				}
				if (oldDb)
					fieldNames.Append(string.Format("[{0}]", prefixNameField + field.Description.OldName));
				else
					fieldNames.Append(string.Format("[{0}]", field.Description.Name));
				fieldValues.Append((field.Description.Flags & DescrFlags.PrimaryReference) > 0 ? "@id" : field.AsDBString);
			}

			foreach (var record in Records)
				if (!record.Value.IsSeparate)
					record.Value.GetFieldsInsertList(null, ref fieldNames, ref fieldValues, oldDb);
		}

		/// <summary>
		/// Oracle column and value builder. A PrimaryKey field that is empty and not flagged
		/// ZeroBasedDict takes its value from the SEQ$ sequence named after this table, and empty
		/// value text is written as null. Current-schema names are the upper-cased, quoted
		/// prefix_DbName; old names use OldName with the embedding record's prefix. Inherited keys
		/// are named NameParentRecord_DbName.
		/// </summary>
		protected void GetFieldsInsertListOra(List<CSRField> keyValueList, ref StringBuilder fieldNames, ref StringBuilder fieldValues, bool oldDb, string prefixNameField, bool closedInformation = true)
		{
			if ((Description.Flags & DescrFlags.SqlOnly) > 0)
			{
				return;
			}


			// With closedInformation false, a record flagged NotOpenInformation adds nothing, and
			// neither do its embedded records.
			if (!closedInformation && (Description.Flags & DescrFlags.NotOpenInformation) > 0) { return; }

			string prefixNameFieldOld = "";
			if (!IsSeparate && Description.OldName != "")
				prefixNameFieldOld = Description.OldName + "_";
			if (keyValueList != null)
				foreach (CSRField field in keyValueList)
				{
					if (fieldNames.Length != 0)
					{
						fieldNames.Append(",");
						fieldValues.Append(",");
					}
					if (!oldDb)
						fieldNames.Append(string.Format("\"{0}_{1}\"", NameParentRecord, field.Description.DbName).ToUpper());
					else
						fieldNames.Append(string.Format("\"{0}\"", field.Description.OldName).ToUpper());
					fieldValues.Append((field.Description.Flags & DescrFlags.PrimaryReference) > 0 ? "@id" : field.AsDBOraString);
				}

			// Current schema: stored fields not flagged SqlOnly. Old schema: stored fields that
			// have an OldName or are flagged SqlOnly and, when closedInformation is false, are not
			// flagged ClosedInformation.
			foreach (var field in Fields.Where(c => (c.Description.Flags & DescrFlags.NotStore) == 0
													&& ((!oldDb && (c.Description.Flags & DescrFlags.SqlOnly) == 0)
														|| (oldDb && (c.Description.OldName != "" || (c.Description.Flags & DescrFlags.SqlOnly) != 0)
															&& (closedInformation || (c.Description.Flags & DescrFlags.ClosedInformation) == 0)))))
			{

				if (fieldNames.Length != 0)
				{
					fieldNames.Append(",");
					fieldValues.Append(",");
				}
				if (oldDb)
					fieldNames.Append(string.Format("\"{0}{1}\"", prefixNameFieldOld, field.Description.OldName).ToUpper());
				else
					fieldNames.Append(string.Format("\"{0}{1}\"", string.IsNullOrEmpty(prefixNameField) ? string.Empty : prefixNameField + "_", field.Description.DbName).ToUpper());
				if ((field.Description.Flags & DescrFlags.PrimaryKey) > 0 && ((field.Description.Flags & DescrFlags.ZeroBasedDict) == 0) && field.IsEmpty())
					fieldValues.Append(string.Format("SEQ${0}.NEXTVAL", GetTableNameOra()));
				else
					fieldValues.Append((field.Description.Flags & DescrFlags.PrimaryReference) > 0 ? "@id" : String.IsNullOrEmpty(field.AsDBOraString) ? "null" : field.AsDBOraString);
			}

			foreach (var record in Records)
				if (!record.Value.IsSeparate)
					record.Value.GetFieldsInsertListOra(null, ref fieldNames, ref fieldValues, oldDb, record.Value.ObjName, closedInformation);
		}

		/// <summary>
		/// Collects the parts of a MERGE: the inTab aliases, the outTab column names, the UPDATE
		/// assignments for non-key columns, and the select list of value-and-alias pairs that
		/// builds inTab from dual. Primary-key columns go into pk_where joined by and, such as
		/// outTab."ID"=inTab."ID", and are kept out of the UPDATE list.
		/// </summary>
		protected void GetFieldsInsertListOraforMerge(List<CSRField> keyValueList, ref StringBuilder fieldNamesIn, ref StringBuilder fieldNamesOut, ref StringBuilder fieldNamesUpdate, ref StringBuilder fieldValuesNames, ref string pk_where, bool oldDb, string prefixNameField)
		{
			if ((Description.Flags & DescrFlags.SqlOnly) > 0)
			{
				return;
			}

			string curFieldName;
			if (keyValueList != null)
				foreach (CSRField field in keyValueList)
				{
					// Inherited keys go into the update list, not into pk_where, so a match
					// overwrites them rather than using them to find the row.
					if (fieldNamesOut.Length != 0)
					{
						fieldNamesIn.Append(",");
						fieldNamesOut.Append(",");
						fieldValuesNames.Append(",");
						fieldNamesUpdate.Append(",");
					}
					curFieldName = string.Format("\"{0}_{1}\"", NameParentRecord, field.Description.DbName).ToUpper();
					fieldNamesOut.Append("outTab." + curFieldName);
					fieldNamesIn.Append("inTab." + curFieldName);
					fieldNamesUpdate.Append(string.Format("outTab.{0}=inTab.{0}", curFieldName));
					fieldValuesNames.Append(string.Format("{0} {1}", (field.Description.Flags & DescrFlags.PrimaryReference) > 0 ? "@id" : String.IsNullOrEmpty(field.AsDBOraString) ? "null" : field.AsDBOraString, curFieldName));
				}

			foreach (var field in Fields.Where(c => (c.Description.Flags & DescrFlags.NotStore) == 0 && (c.Description.Flags & DescrFlags.SqlOnly) == 0
													&& (!oldDb || c.Description.OldName != "")))
			{

				if (fieldNamesOut.Length != 0)
				{
					fieldNamesOut.Append(",");
					fieldNamesIn.Append(",");
					fieldValuesNames.Append(",");
				}
				curFieldName = string.Format("\"{0}{1}\"", string.IsNullOrEmpty(prefixNameField) ? string.Empty : prefixNameField + "_", field.Description.DbName).ToUpper();
				fieldNamesOut.Append("outTab." + curFieldName);
				fieldNamesIn.Append("inTab." + curFieldName);
				// An empty primary key takes the next value of CSR.SEQ$ plus the table name, so
				// the NOT MATCHED branch inserts a new id.
				if ((field.Description.Flags & DescrFlags.PrimaryKey) > 0 && field.IsEmpty())
					fieldValuesNames.Append(string.Format("CSR.SEQ${0}.NEXTVAL {1}", GetTableNameOra(), curFieldName));
				else
					fieldValuesNames.Append(string.Format("{0} {1}", (field.Description.Flags & DescrFlags.PrimaryReference) > 0 ? "@id" : String.IsNullOrEmpty(field.AsDBOraString) ? "null" : field.AsDBOraString, curFieldName));

				if ((field.Description.Flags & DescrFlags.PrimaryKey) > 0)
				{
					if (!string.IsNullOrEmpty(pk_where)) pk_where = pk_where + " and ";
					pk_where = pk_where + string.Format("outTab.{0}=inTab.{0}", curFieldName);
				}
				else
				{
					if (fieldNamesUpdate.Length != 0)
						fieldNamesUpdate.Append(",");
					fieldNamesUpdate.Append(string.Format("outTab.{0}=inTab.{0}", curFieldName));
				}


			}

			foreach (var record in Records)
				if (!record.Value.IsSeparate)
					record.Value.GetFieldsInsertListOraforMerge(null, ref fieldNamesIn, ref fieldNamesOut, ref fieldNamesUpdate, ref fieldValuesNames, ref pk_where, oldDb, record.Value.ObjName);
		}

		/// <summary>
		/// Builds named arguments VP_name=&gt;value for the merge procedure call, with names formed
		/// like the parameters MakeParamFieldOra declares; empty values are passed as null.
		/// </summary>
		protected void GetParamsProcforMergeOra(List<CSRField> keyValueList, ref StringBuilder paramsProc, bool oldDb, string prefixNameField)
		{
			if ((Description.Flags & DescrFlags.SqlOnly) > 0)
			{
				return;
			}

			string curFieldName;
			if (keyValueList != null)
				foreach (CSRField field in keyValueList)
				{
					if (paramsProc.Length != 0)
						paramsProc.Append(",");
					curFieldName = string.Format("{0}_{1}", NameParentRecord, field.Description.DbName).ToUpper();
					paramsProc.Append(string.Format("VP_{0}=>{1}", curFieldName, String.IsNullOrEmpty(field.AsDBOraString) ? "null" : field.AsDBOraString));
				}

			foreach (var field in Fields.Where(c => (c.Description.Flags & DescrFlags.NotStore) == 0 && (c.Description.Flags & DescrFlags.SqlOnly) == 0
													&& (!oldDb || c.Description.OldName != "")))
			{

				if (paramsProc.Length != 0)
					paramsProc.Append(",");
				curFieldName = string.Format("{0}{1}", string.IsNullOrEmpty(prefixNameField) ? string.Empty : prefixNameField + "_", field.Description.DbName).ToUpper();
				paramsProc.Append(string.Format("VP_{0}=>{1}", curFieldName, String.IsNullOrEmpty(field.AsDBOraString) ? "null" : field.AsDBOraString));
			}

			foreach (var record in Records)
				if (!record.Value.IsSeparate)
					record.Value.GetParamsProcforMergeOra(null, ref paramsProc, oldDb, record.Value.ObjName);
		}

		/// <summary>
		/// T-SQL table name: for the current schema, the table prefix and ObjName joined by a dot
		/// inside one pair of brackets, such as [Pfx.Doc]; for the old schema, the bracketed
		/// OldName.
		/// </summary>
		private string GetTableName(bool oldDb)
		{
			if (!oldDb)
				return "[" + ((DescTable)Description).Prefix.ToDescriptionString() + "." + ObjName + "]";
			return "[" + Description.OldName + "]";
		}

		/// <summary>
		/// Table prefix text followed by ObjName, upper-cased; it also names the SEQ$ sequences and
		/// the save procedures.
		/// </summary>
		public string GetTableNameOra()
		{
			return string.Format("{0}{1}", ((DescTable)Description).Prefix.ToDescriptionString(), ObjName).ToUpper();
		}

		/// <summary>
		/// Throws when the chosen name is empty, such as an old-schema request for a record without
		/// an OldName.
		/// </summary>
		public string GetTableNameOra(bool oldDb)
		{
			string tableName = oldDb ? Description.OldName : GetTableNameOra();
			if (string.IsNullOrEmpty(tableName))
				throw new ArgumentNullException(string.Format("Имя таблицы не может быть пустым {0}", ObjName));
			return tableName;
		}

		/// <summary>
		/// Produces no statement when no value was collected, so callers skip records with nothing
		/// to insert.
		/// </summary>
		protected virtual string GetFieldsInsertList(List<CSRField> keyValueList, bool oldDb)
		{
			StringBuilder fieldNames = new StringBuilder();
			StringBuilder fieldValues = new StringBuilder();
			string result = string.Empty;
			GetFieldsInsertList(keyValueList, ref fieldNames, ref fieldValues, oldDb);

			if (fieldValues.Length != 0)
			{
				result = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", GetTableName(oldDb), fieldNames, fieldValues);
			}
			return result;
		}

		protected virtual string GetFieldsInsertListOra(List<CSRField> keyValueList, bool oldDb)
		{
			StringBuilder fieldNames = new StringBuilder();
			StringBuilder fieldValues = new StringBuilder();
			string result = string.Empty;
			GetFieldsInsertListOra(keyValueList, ref fieldNames, ref fieldValues, oldDb, string.Empty);

			if (fieldValues.Length != 0)
			{
				result = string.Format("INSERT INTO {3}\"{0}\" ({1}) VALUES ({2})", GetTableNameOra(oldDb), fieldNames, fieldValues,oldDb?"":"CSR.");
			}
			return result;
		}

		/// <summary>
		/// Always works from old names and needs an OldName; the target table is LD_ followed by
		/// that name upper-cased, with no schema prefix.
		/// </summary>
		protected virtual string GetFieldsInsertListOraLastDB(List<CSRField> keyValueList, bool closedInformation = true)
		{
			StringBuilder fieldNames = new StringBuilder();
			StringBuilder fieldValues = new StringBuilder();
			string result = string.Empty;
			GetFieldsInsertListOra(keyValueList, ref fieldNames, ref fieldValues, true, string.Empty, closedInformation);

			if (fieldValues.Length != 0 && !string.IsNullOrEmpty(Description.OldName))
			{
				result = string.Format("INSERT INTO {3}\"LD_{0}\" ({1}) VALUES ({2})", GetTableNameOra(true).ToUpper(), fieldNames, fieldValues, "");
			}
			return result;
		}

		/// <summary>
		/// Assembles MERGE INTO CSR."table" outTab USING (select ... from dual) inTab ON (keys),
		/// which updates on a match and inserts otherwise; an empty string comes back when no
		/// column was collected.
		/// </summary>
		protected virtual string GetFieldsInsertListOraforMerge(List<CSRField> keyValueList, bool oldDb)
		{
			StringBuilder fieldNamesIn = new StringBuilder();
			StringBuilder fieldNamesOut = new StringBuilder();
			StringBuilder fieldNamesUpdate = new StringBuilder();
			StringBuilder fieldValuesNames = new StringBuilder();
			string pk_where = string.Empty;
			string result = string.Empty;
			GetFieldsInsertListOraforMerge(keyValueList, ref fieldNamesIn, ref fieldNamesOut, ref fieldNamesUpdate, ref fieldValuesNames, ref pk_where, oldDb, string.Empty);

			if (fieldNamesIn.Length != 0)
			{
				result = string.Format("MERGE INTO CSR.\"{0}\" outTab USING (select {1} from dual) inTab on ({2}) " +								
				"\nWHEN MATCHED THEN\nUPDATE SET {3}\nWHEN NOT MATCHED THEN\nINSERT ({4}) VALUES ({5})", 
					GetTableNameOra(),fieldValuesNames,pk_where,fieldNamesUpdate,fieldNamesOut,fieldNamesIn);
					
			}
			return result;
		}

		protected virtual string NameSPOraforMerge()
		{
			return string.Format("CSR.PAC$SAVEOBJ.P$SAVEDB_{0}", GetTableNameOra());
		}

		/// <summary>
		/// Array save procedure: records whose table prefix is MN or OP, or whose description is
		/// named MN or OP, use the RMO package; all others use CSR.
		/// </summary>
		protected virtual string NameSPOraforMergeArray()
		{
			if (((DescTable)Description).Prefix == TablePrefix.MN
				|| ((DescTable)Description).Prefix == TablePrefix.OP
				|| ((DescTable)Description).Name == "MN"
				|| ((DescTable)Description).Name == "OP")
				return "RMO.PAC$SAVEOBJ_ARRAY.P$SAVEDB_" + GetTableNameOra();
			return "CSR.PAC$SAVEOBJ_ARRAY.P$SAVEDB_" + GetTableNameOra();
		}

		/// <summary>
		/// Lower-cased function name: csr.f$save_array_ followed by the table name.
		/// </summary>
		protected virtual string NameSPPGforMergeArray()
		{
			return string.Format("csr.f$save_array_{0}", GetTableNameOra().ToLower());
		}

		protected virtual string GetProcedureOraforMerge(List<CSRField> keyValueList, bool oldDb)
		{
			StringBuilder paramsProc = new StringBuilder();
			string result = string.Empty;
			GetParamsProcforMergeOra(keyValueList, ref paramsProc, oldDb, string.Empty);

			if (paramsProc.Length != 0)
			{
				result = string.Format("{0}({1});", NameSPOraforMerge(), paramsProc);
			}
			return result;
		}

		/// <summary>
		/// Same MERGE shape as GetFieldsInsertListOraforMerge, but every inTab value is the VP_
		/// parameter named after its column, so column "ADR_CITY" is fed by VP_ADR_CITY.
		/// </summary>
		protected virtual string CreateMergeOraforProcedure(List<CSRField> keyValueList, bool oldDb)
		{
			StringBuilder fieldNamesIn = new StringBuilder();
			StringBuilder fieldNamesOut = new StringBuilder();
			StringBuilder fieldNamesUpdate = new StringBuilder();
			StringBuilder fieldValuesNames = new StringBuilder();
			string pk_where = string.Empty;
			string result = string.Empty;
			CreateMergeOraforProcedure(keyValueList, ref fieldNamesIn, ref fieldNamesOut, ref fieldNamesUpdate, ref fieldValuesNames, ref pk_where, oldDb, string.Empty);

			if (fieldNamesIn.Length != 0)
			{
				result = string.Format("MERGE INTO CSR.\"{0}\" outTab USING (select {1} from dual) inTab\n" +
								 " on ({2}) " +
								 "\nWHEN MATCHED THEN\nUPDATE SET {3}\nWHEN NOT MATCHED THEN\nINSERT ({4}) VALUES ({5})",
					GetTableNameOra(), fieldValuesNames, pk_where, fieldNamesUpdate, fieldNamesOut, fieldNamesIn);

			}
			return result;
		}

		protected void CreateMergeOraforProcedure(List<CSRField> keyValueList, ref StringBuilder fieldNamesIn, ref StringBuilder fieldNamesOut, ref StringBuilder fieldNamesUpdate, ref StringBuilder fieldValuesNames, ref string pk_where, bool oldDb, string prefixNameField)
		{
			if ((Description.Flags & DescrFlags.SqlOnly) > 0)
			{
				return;
			}

			string curFieldName;
			string curParamName;
			if (keyValueList != null)
				foreach (CSRField field in keyValueList)
				{
					if (fieldNamesOut.Length != 0)
					{
						fieldNamesIn.Append(",");
						fieldNamesOut.Append(",");
						fieldValuesNames.Append(",");
						fieldNamesUpdate.Append(",");
					}
					curFieldName = string.Format("\"{0}_{1}\"", NameParentRecord, field.Description.DbName).ToUpper();
					curParamName = string.Format("VP_{0}_{1}", NameParentRecord, field.Description.DbName).ToUpper();
					fieldNamesOut.Append("outTab." + curFieldName);
					fieldNamesIn.Append("inTab." + curFieldName);
					fieldNamesUpdate.Append(string.Format("outTab.{0}=inTab.{0}", curFieldName));
					fieldValuesNames.Append(string.Format("{0} {1}", curParamName, curFieldName));
				}

			// An empty primary key is not replaced by a sequence value here; the parameter is used
			// as given.
			foreach (var field in Fields.Where(c => (c.Description.Flags & DescrFlags.NotStore) == 0 && (c.Description.Flags & DescrFlags.SqlOnly) == 0
													&& (!oldDb || c.Description.OldName != "")))
			{

				if (fieldNamesOut.Length != 0)
				{
					fieldNamesOut.Append(",");
					fieldNamesIn.Append(",");
					fieldValuesNames.Append(",");
				}
				curFieldName = string.Format("\"{0}{1}\"", string.IsNullOrEmpty(prefixNameField) ? string.Empty : prefixNameField + "_", field.Description.DbName).ToUpper();
				curParamName = string.Format("VP_{0}{1}", string.IsNullOrEmpty(prefixNameField) ? string.Empty : prefixNameField + "_", field.Description.DbName).ToUpper();
				fieldNamesOut.Append("outTab." + curFieldName);
				fieldNamesIn.Append("inTab." + curFieldName);
				fieldValuesNames.Append(string.Format("{0} {1}", curParamName, curFieldName));

				if ((field.Description.Flags & DescrFlags.PrimaryKey) > 0)
				{
					if (!string.IsNullOrEmpty(pk_where)) pk_where = pk_where + " and ";
					pk_where = pk_where + string.Format("outTab.{0}=inTab.{0}", curFieldName);
				}
				else
				{
					if (fieldNamesUpdate.Length != 0)
						fieldNamesUpdate.Append(",");
					fieldNamesUpdate.Append(string.Format("outTab.{0}=inTab.{0}", curFieldName));
				}
			}

			foreach (var record in Records)
				if (!record.Value.IsSeparate)
					record.Value.CreateMergeOraforProcedure(null, ref fieldNamesIn, ref fieldNamesOut, ref fieldNamesUpdate, ref fieldValuesNames, ref pk_where, oldDb, record.Value.ObjName);
		}


		public virtual List<string> GetUpdateScript(Record oldRecord)
		{
			return GetUpdateScript(oldRecord, new List<CSRField>());
		}

		/// <summary>
		/// Generates T-SQL updates for this record and its nested records against oldRecord. This
		/// record's primary keys are added to keyValueList first, so its WHERE clause and its
		/// children's statements see them. Nested records missing from oldRecord are inserted with
		/// the shared list, which they extend. Existing ones are updated with a copy, so sibling
		/// updates don't see each other's keys.
		/// </summary>
		public virtual List<string> GetUpdateScript(Record oldRecord, List<CSRField> keyValueList)
		{
			if ((Description.Flags & DescrFlags.SqlOnly) > 0)
			{
				throw new NotSupportedException(string.Format("Скрипт для объекта {0} не может быть получен, т.к. объект не хранится в базе данных", ObjName));
			}

			if (keyValueList == null)
				keyValueList = new List<CSRField>();

			List<string> result = new List<string>();
			List<CSRField> myKeys = Fields.Where(tbl => (tbl.Description.Flags & DescrFlags.PrimaryKey) != 0 && !keyValueList.Contains(tbl)).ToList();
			keyValueList.AddRange(myKeys);

			string fieldsUpdateList = GetFieldsUpdateList(oldRecord, keyValueList);

			if (!string.IsNullOrEmpty(fieldsUpdateList))
				result.Add(fieldsUpdateList);

			foreach (var subRecord in Records)
			{
				if (!oldRecord.Records.ContainsKey(subRecord.Key))
					result.AddRange(subRecord.Value.GetInsertScript(keyValueList, false));
				else
					result.AddRange(subRecord.Value.GetUpdateScript(oldRecord.Records[subRecord.Key], new List<CSRField>(keyValueList)));
			}

			return result;
		}

		/// <summary>
		/// Compares stored fields by position: the i-th stored field here is matched with the i-th
		/// stored field of oldRecord. Both records must therefore have the same layout, and a
		/// shorter oldRecord list makes the indexer throw. Only fields whose AsString differs are
		/// written, as [Name]=value.
		/// </summary>
		protected void GetFieldsUpdateList(Record oldRecord, out StringBuilder fieldNameValues)
		{
			fieldNameValues = new StringBuilder();
			List<CSRField> curfields = Fields.Where(c => (c.Description.Flags & DescrFlags.NotStore) == 0).ToList();
			List<CSRField> oldfields = oldRecord.Fields.Where(c => (c.Description.Flags & DescrFlags.NotStore) == 0).ToList();

			for (int i = 0; i < curfields.Count; i++)
			{
				if (curfields[i].AsString != oldfields[i].AsString)
				{
					if (fieldNameValues.Length != 0) fieldNameValues.Append(", ");

					fieldNameValues.Append(string.Format("[{0}]={1}", curfields[i].Description.Name, curfields[i].AsDBString));
				}
			}

		}

		/// <summary>
		/// No UPDATE is produced when nothing changed; the WHERE clause holds only the
		/// PrimaryKey-flagged fields from keyValueList.
		/// </summary>
		protected virtual string GetFieldsUpdateList(Record oldRecord, List<CSRField> keyValueList)
		{
			StringBuilder fieldNameValues;
			string result = string.Empty;
			GetFieldsUpdateList(oldRecord, out fieldNameValues);

			if (fieldNameValues.Length != 0)
			{
				result = string.Format(" UPDATE [{0}.{1}] SET {2} WHERE {3}", ((DescTable)Description).Prefix.ToDescriptionString(), ObjName, fieldNameValues.ToString(),
									   GetKeyWhereClause(keyValueList));
			}
			return result;
		}

		public virtual List<string> GetDeleteScript()
		{
			return GetDeleteScript(null);
		}

		/// <summary>
		/// Deletes this record's row, then recurses only into separate nested records, since
		/// embedded ones live in the same row. The same key list is passed on, so each nested
		/// delete also sees the keys added by earlier siblings.
		/// </summary>
		public virtual List<string> GetDeleteScript(List<CSRField> keyValueList)
		{
			if ((Description.Flags & DescrFlags.SqlOnly) > 0)
			{
				throw new NotSupportedException(string.Format("Скрипт для объекта {0} не может быть получен, т.к. объект не хранится в базе данных", ObjName));
			}

			if (keyValueList == null)
				keyValueList = new List<CSRField>();

			List<string> result = new List<string>();
			List<CSRField> myKeys = Fields.Where(tbl => (tbl.Description.Flags & DescrFlags.PrimaryKey) != 0 && !keyValueList.Contains(tbl)).ToList();
			keyValueList.AddRange(myKeys);

			string fieldsDeleteList = GetFieldsDeleteList(keyValueList);
			if (!string.IsNullOrEmpty(fieldsDeleteList))
				result.Add(fieldsDeleteList);

			foreach (var subRecord in Records)
				if (subRecord.Value.IsSeparate)
					result.AddRange(subRecord.Value.GetDeleteScript(keyValueList));

			return result;
		}

		/// <summary>
		/// With no PrimaryKey-flagged field in keyValueList, the WHERE clause is empty and no
		/// DELETE is produced.
		/// </summary>
		protected virtual string GetFieldsDeleteList(List<CSRField> keyValueList)
		{
			string result = string.Empty;
			if (!string.IsNullOrEmpty(GetKeyWhereClause(keyValueList)))
			{
				result = string.Format(" DELETE FROM [{0}.{1}] WHERE {2}", ((DescTable)Description).Prefix.ToDescriptionString(), ObjName, GetKeyWhereClause(keyValueList));
			}
			return result;
		}

		/// <summary>
		/// Joins [Name]=value pairs with and for every PrimaryKey-flagged field in the list, giving
		/// something like [Id]=5 and [Ver]=2, each pair followed by a space; fields without the
		/// flag are ignored.
		/// </summary>
		protected static string GetKeyWhereClause(List<CSRField> keyValueList)
		{
			StringBuilder sb = new StringBuilder();
			foreach (var field in keyValueList.Where(c => (c.Description.Flags & DescrFlags.PrimaryKey) > 0))
			{
				if (sb.Length != 0)
					sb.Append(" and ");
				sb.Append(string.Format("[{0}]={1} ", field.Description.Name, field.AsDBString));
			}
			return sb.ToString();
		}

		/// <summary>
		/// Compares business data with rec. It ignores fields and nested records flagged
		/// NoBusinesComp, fields flagged SqlOnly, and the fixed set of DescTableReg and DescBase
		/// names skipped below. Nested records recurse with the two records swapped. Values compare
		/// as upper-cased strings, so case does not matter, and a field missing from rec means not
		/// equal.
		/// </summary>
		public virtual bool IsBusinesDataEqual(Record rec, long idZap)
		{
			foreach (var curRec in Records.Where(r => (r.Value.Description.Flags & DescrFlags.NoBusinesComp) == 0))
			{
				Record thisRecord = rec.RecordByName(curRec.Key);
				if (thisRecord == null || !thisRecord.IsBusinesDataEqual(curRec.Value, idZap)) return false;
			}

			foreach (var curField in Fields.Where(r => (r.Description.Flags & DescrFlags.SqlOnly) == 0 &&
													   (r.Description.Flags & DescrFlags.NoBusinesComp) == 0))
			{
				if (curField.ObjName == DescTableReg.DtZаp.Name || curField.ObjName == DescTableReg.IdReg.Name
					|| curField.ObjName == DescTableReg.IdKorr.Name || curField.ObjName == DescTableReg.DtEnd.Name
					|| curField.ObjName == DescTableReg.DtStart.Name || curField.ObjName == DescBase.Id.Name)
					continue;

				CSRField anotherField = rec.FieldByName(curField.ObjName, false);
				// IdZap is compared with the idZap argument instead of with rec. An idZap of 0 or
				// less accepts any value; otherwise the field must equal it, so idZap 7 accepts
				// only 7.
				if (curField.ObjName == DescTableReg.IdZap.Name)
				{
					if (idZap <= 0 || curField.AsInt == idZap) continue;
					return false;
				}
				if (anotherField == null || anotherField.AsString.ToUpper() != curField.AsString.ToUpper())
					return false;
			}
			return true;
		}
	}
}
