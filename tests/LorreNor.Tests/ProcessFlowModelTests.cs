/*
 * Checks the process-flow model. A versioning model holding one version, which holds one model
 * with one TaskFolderPolicy, is turned into a serialization element and back, and keeps its
 * version value, model id, description and policy, then still validates. Further tests cover where
 * TaskFolderPolicy is valid, a failed validation for a version that has no model, and a
 * MetadataElement subclass declared in this test assembly surviving the same round trip.
 */
using System;
using System.Linq;
using LorreNor.ProcessFlow;
using Xunit;

namespace LorreNor.Tests
{
	public class ProcessFlowModelTests
	{
		/// <summary>
		/// Builds the nesting versioning → version → model; the policy goes into InternalPolicies
		/// and is read back through Policies.Values after the restore.
		/// </summary>
		private static VersioningModel BuildModel()
		{
			var versioning = new VersioningModel { Name = "Registration" };
			var version = new ModelVersion { Name = "v1", VersionValue = new Version(1, 2) };
			var model = new Model { Name = "Main", Description = "Приём заявления" };
			model.InternalPolicies.Add(new TaskFolderPolicy());
			version.Add(model);
			versioning.Add(version);
			return versioning;
		}

		// The XAML text step (Serialization.Model.Serialize/Deserialize) is not exercised: Mono's System.Xaml
		// cannot write a nested Element dictionary; the element round trip below is the model's own part of it.
		[Fact]
		public void ModelSurvivesSerializationElementRoundTrip()
		{
			var original = BuildModel();
			var restored = Assert.IsType<VersioningModel>(original.GetSerializationElement().DeserializeTarget());

			var version = Assert.Single(restored.AllVersions);
			Assert.Equal(new Version(1, 2), version.VersionValue);
			var model = version.Model;
			// The id is compared with the original's, so the round trip keeps the identity as well
			// as the content.
			Assert.Equal(original.AllVersions.Single().Model.Id, model.Id);
			Assert.Equal("Приём заявления", model.Description);
			Assert.IsType<TaskFolderPolicy>(Assert.Single(model.Policies.Values));
			Exception error;
			// When validation fails, the error's message becomes the assertion's message.
			Assert.True(restored.Validate(out error), error == null ? null : error.Message);
		}

		[Fact]
		public void PolicyFilterDecidesWhereAPolicyMayStand()
		{
			var model = BuildModel().AllVersions.Single().Model;
			Assert.True(new TaskFolderPolicy().IsValidFor(model));
			// The same policy is valid for the model but not for the model's parent.
			Assert.False(new TaskFolderPolicy().IsValidFor(model.Parent));
		}

		[Fact]
		public void VersionWithoutModelFailsValidation()
		{
			var versioning = new VersioningModel { Name = "Empty" };
			versioning.Add(new ModelVersion { Name = "v1", VersionValue = new Version(1, 0) });
			Exception error;
			Assert.False(versioning.Validate(out error));
			// The missing model is reported through the out parameter as a
			// MetadataValidationException, not thrown.
			Assert.IsType<MetadataValidationException>(error);
		}

		/// <summary>
		/// Declared in the test assembly, so its type must be resolved outside the model's own
		/// assembly on restore.
		/// </summary>
		public sealed class NoteElement : MetadataElement
		{
		}

		[Fact]
		public void ElementOfAnotherAssemblySurvivesSerializationElementRoundTrip()
		{
			var original = BuildModel();
			original.AllVersions.Single().Model.Add(new NoteElement());
			var restored = Assert.IsType<VersioningModel>(original.GetSerializationElement().DeserializeTarget());
			Assert.Single(restored.AllVersions.Single().Model.Children.OfType<NoteElement>());
		}
	}
}
