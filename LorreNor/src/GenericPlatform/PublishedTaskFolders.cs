/*
 * Declares folders under the shared root as static fields. Each folder gets a parent, a name, a
 * description and an integer (-10, 20, 30).
 */
namespace LorreNor.GenericPlatform
{
    [GenericUserTaskController]
    public class PublishedTaskFolders : GenericUserTaskFoldersController
    {
        public static readonly GenericUserTaskFolder Root = GenericUserTaskFolderInternal.Root;

        /// <summary>
        /// Static fields initialize in textual order, so Root must stay declared above the folders
        /// that use it as their parent.
        /// </summary>
        internal static readonly GenericUserTaskFolder BusinessAdministrationFolder = CreateFolder(Root, "Администрирование БП", "Администрирование БП", -10);
        public static readonly GenericUserTaskFolder FunctionalFolder = CreateFolder(Root, "@@TaskRootGroupUiUnitName@@", "Корневой узел функциональных режимов", 20);
        internal static readonly GenericUserTaskFolder UtilityFolder = CreateFolder(Root, "Служебные", "Папка Служебные", 30);
    }
}
