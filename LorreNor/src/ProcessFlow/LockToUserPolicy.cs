/*
 * Binds a step to a curator through an authorization context string, the name of a step parameter
 * holding a structural context, and a manual-distribution flag. Validate checks the context string
 * with AuthorizationPolicy.TryParse. When the owning element also carries an AuthorizationPolicy,
 * both policies must name the same structural-context parameter. ManualDistribution is stored but
 * not validated here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Политика привязки к пользователю.
	/// </summary>
	[Serializable]
    [Description("Политика привязки к пользователю.")]
    [ProcessFlowPolicy(Filter = "type=Step&ServicingType=ManualCallingServicing&ServicingType=ManualServicing")]
    public sealed class LockToUserPolicy : Policy
	{
		#region Properties

		string curatorAuthorizationContext;
		string curatorStructContextParameter;
		bool manualDistribution;

		/// <summary>
		/// Авторизационный контекст, определяющий куратора задания.
		/// </summary>
		[Description("Авторизационный контекст, определяющий куратора задания.")]
		public string CuratorAuthorizationContext
		{
			get => curatorAuthorizationContext;
			set => curatorAuthorizationContext = value;
		}

		/// <summary>
		/// Параметр операции, содержащий имя структурного контекста для определения полномочий куратора.
		/// </summary>
		[Description("Параметр операции, содержащий имя структурного контекста для определения полномочий куратора.")]
		public string CuratorStructContextParameter
		{
			get => curatorStructContextParameter;
			set => curatorStructContextParameter = value;
		}

		/// <summary>
		/// Признак того, что распределение ПЗ выполняется куратором.
		/// </summary>
		[Description("Признак того, что распределение ПЗ выполняется куратором.")]
		public bool ManualDistribution
		{
			get => manualDistribution;
			set => manualDistribution = value;
		}

		#endregion

		public LockToUserPolicy()
			: base(policyName: "LockToUserPolicy")
		{
		}

		public override void Validate(MetadataElement ownerElement, List<MetadataValidationException> exList)
		{
			base.Validate(ownerElement, exList);

			string parseError;
			// The parser's own error text goes at the end of the message, so the report says what
			// in the context string failed.
			if (!AuthorizationPolicy.TryParse(CuratorAuthorizationContext, out parseError))
				exList.Add(new MetadataValidationException(ownerElement, $"В политике [LockToUserPolicy], свойство [CuratorAuthorizationContext] содержит ошибку. {parseError}"));

			// The comparison only happens when both policies are on the same element; otherwise
			// CuratorStructContextParameter is not checked at all.
			if (ownerElement.TryGetPolicy<AuthorizationPolicy>(out AuthorizationPolicy authorizationPolicy))
			{
				// String.Equals on two strings is ordinal and case-sensitive, so Region and region
				// are reported as a mismatch, while two nulls count as equal.
				if (!String.Equals(CuratorStructContextParameter, authorizationPolicy.StructContextParameter))
					exList.Add(new MetadataValidationException(ownerElement, $"Для данного шага заданы две политики: [LockToUserPolicy] и [AuthorizationPolicy]. " +
					$"В данной комбинации у политик должны совпадать значения свойств [StructContextParameter] и [CuratorStructContextParameter]. "));
			}
		}
	}
}
