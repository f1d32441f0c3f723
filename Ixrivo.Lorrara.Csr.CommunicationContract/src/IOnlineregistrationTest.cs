using System.ServiceModel;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Интерфейс (ОТЛАДОЧНЫЙ) для тестирования загрузки контейнеров
    /// </summary>
    [LorreNor.GenericPlatform.GenericContract(Name = "CSR.Generic.OnlineregistrationTest")]
    [LorreNor.ProcessFlow.ProcessFlowCommunicationContract("OnlineregistrationTestIS")]
    public interface IOnlineregistrationTest
    {
        /// <summary>
        /// Тестирование загрузки контейнера
        /// </summary>
        /// <param name="containerFileName">Имя тестового контейнера</param>
        /// <param name="container">Тестовый контейнер</param>
        /// <param name="iterationCount">Количество итераций</param>
        /// <param name="newContainerFileName">Новое имя контейнера</param>
        /// <param name="speedLoadContainer">Скорость загрузки контейнера</param>
        /// <param name="speedLoadDocument">Скорость вычленения документов</param>
        /// <param name="docCount">Колличество документов</param>
        void TestLoadContainer(
            string containerFileName, 
            byte[] container, 
            int iterationCount,
            out string newContainerFileName, 
            out string speedLoadContainer, 
            out string speedLoadDocument, 
            out int  docCount);

        /// <summary>
        /// Тестирование обработки конструктра (выдачи)
        /// </summary>
        byte[] ProcessingDesign(
                            string internetuid,
                            long vxid,
                            bool positive
            );

        /// <summary>
        /// Тестирование обработки выписки (выдачи ЕГРЮЛ)
        /// </summary>
        byte[] ProcessingRecipt(
                            string internetuid,
                            long vxid
            );

        /// <summary>
        /// Loads a container by file name and bytes and returns a string. The uid overload returns
        /// the container bytes.
        /// </summary>
        string LoadContainer(
            string containerFileName,
            byte[] container,
            string internetuid);

        byte[] LoadContainer(string uid);
    }
}
