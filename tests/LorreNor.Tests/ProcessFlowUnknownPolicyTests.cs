/*
 * Loads serialized model XAML whose policies include TaskFolderPolicy from LorreNor and
 * RetiredPolicy from a namespace and assembly that cannot be resolved. It checks that the known
 * policy keeps its attribute, and that the unknown one is left out but listed by name and by XAML
 * namespace.
 */
using System.IO;
using LorreNor.ProcessFlow;
using Xunit;
using SerializedModel = LorreNor.ProcessFlow.Serialization.Model;

namespace LorreNor.Tests
{
	// A model whose metadata names a policy type no assembly holds loads without it; the type is listed.
	public class ProcessFlowUnknownPolicyTests
	{
		[Fact]
		public void ModelWithAnUnknownPolicyTypeLoadsAndListsIt()
		{
			const string xaml =
				"<Model xmlns=\"clr-namespace:LorreNor.ProcessFlow.Serialization;assembly=LorreNor\"" +
				" xmlns:pf=\"clr-namespace:LorreNor.ProcessFlow;assembly=LorreNor\" xmlns:gone=\"clr-namespace:Gone.Policies;assembly=Gone\">" +
				"<Model.Metadata><Element Type=\"LorreNor.ProcessFlow.Model\"><Element.Policies>" +
				"<pf:TaskFolderPolicy TaskFolderAddress=\"/tasks\" /><gone:RetiredPolicy Level=\"3\" />" +
				"</Element.Policies></Element></Model.Metadata></Model>";

			// The unresolved gone:RetiredPolicy element does not stop the load.
			var model = SerializedModel.DeserializeMetadata(new StringReader(xaml));

			var policy = Assert.IsType<TaskFolderPolicy>(Assert.Single(model.Metadata.Policies));
			Assert.Equal("/tasks", policy.TaskFolderAddress);
			var unknown = Assert.Single(model.UnrecognizedMetadataTypes);
			Assert.Equal("RetiredPolicy", unknown.Name);
			Assert.Equal("clr-namespace:Gone.Policies;assembly=Gone", unknown.Namespace);
		}
	}
}
