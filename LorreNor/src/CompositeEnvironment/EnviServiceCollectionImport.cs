/*
 * Describes one MEF import for a contract type. The constructor derives its import definition from
 * the type's contract name and type identity, and ExportValue holds whatever value is later
 * supplied for that import.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Primitives;
using System.Diagnostics.Contracts;

namespace LorreNor.CompositeEnvironment
{
	internal class EnviServiceCollectionImport
	{
		public EnviServiceCollectionImport(Type contractType)
		{
			Contract.Assert(contractType != null);

			// The import needs exactly one matching export with no required metadata. It is not
			// recomposable, it is a prerequisite, and it accepts any creation policy.
			ImportDefinition = new ContractBasedImportDefinition(
								   AttributedModelServices.GetContractName(contractType),
								   AttributedModelServices.GetTypeIdentity(contractType),
								   null,
								   ImportCardinality.ExactlyOne,
								   false,
								   true,
								   CreationPolicy.Any);

			ContractType = contractType;
		}

		public Type ContractType { get; private set; }

		public ImportDefinition ImportDefinition { get; private set; }

		public object ExportValue { get; set; }
	}
}
