namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// An enum-list of distributed task parameter validator events. Each of event represents a specific validation error.
	/// </summary>
	public enum DistributedTaskParameterValidatorEvents
	{
		/// <summary>
		/// Error, specified the information about absence of parameter. Validated is not passed.
		/// </summary>
		ParameterNotFoundError,
		/// <summary>
		/// Error, specified the information about parameter type inconsistence. Validated is not passed.
		/// </summary>
		TypeInconsistenceError,
		/// <summary>
		/// Error, specified the information about validation error directly at parameter.
		/// </summary>
		ValueValidationError
	}
}
