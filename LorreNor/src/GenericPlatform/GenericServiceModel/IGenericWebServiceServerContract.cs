using System;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Контракт веб-службы для обслуживания вызова операций, имеющих в качестве параметров делегаты.
    /// </summary>
    [Obsolete("Данный контракт заменен контрактом IGenericWebProxyContract")]
    public interface IGenericWebServiceServerContract
    {
        /// <summary>
        /// Метод веб-сервиса, выполняющий обработку элементов операции делегата.
        /// </summary>
        /// <remarks>
        /// В процессе обработки вызова происходит замена в сообщении, отправляемом на сервер, структурного объекта
        /// на строку, содержащую маршрутизация для сервера потребителя. В ответе от сервера, напротив, строка
        /// восстанавливается в соответствующий элемент сервиса операции.
        /// <para>В данном методе выполняются операции замены <see cref="GenericWebServiceServerOperation"/> и результата
        /// на строку и выполнения обратной смены при получении по каналу запроса.</para>
        /// <para>На оборотной стороне клиента, происходит последовательно замена параметров запроса на строку маршрутизации для
        /// прокси-сервиса согласно политике, а затем в обратную сторону, согласно получаемым данным в ответе</para>
        /// </remarks>
        /// <param name="webServiceServerOperation">Обрабатываемый элемент операции сервиса.</param>
        /// <param name="outputs">Массив выходных элементов вызова операции.</param>
        /// <returns>Ответ от сервера потребителя.</returns>
        [Obsolete("Данный контракт заменен методом IGenericWebProxyContract.Invoke")]
        object Invoke(GenericWebServiceServerOperation webServiceServerOperation, out object[] outputs);
    }
}
