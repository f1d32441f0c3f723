using System;
using System.Collections.Generic;
using System.IO;

namespace LorreNor.GenericPlatform.Automation
{
	/// <summary>
	/// Устройство синтаксического анализа иностранного языка
	/// </summary>
	/// <remarks>
	/// <para>
	/// Каждый скриптовый транслятор наследуют данный класс, для создания единого сервиса скриптов, который может использоваться видоизменяемыми устройствами синтаксического анализа.
	/// </para>
	/// <para>
	/// Скриптовый транслятор может работать на любом объектном языке. Синтаксический анализатор языка должен работать в потоке транслятора. Каждый последовательный кусок текста, который нам возвращает язык, конвертируется в объект <see cref="ScriptCommandMetadata"/>, который все последующие интерпретаторы могут прочесть и выполнить.
	/// Но можно сделать свой АСТ. <see cref="InternalExpressionTree"/>
	/// </para>
	/// <para>
	/// Способ оповещения об ошибках компиляции в процессе анализ остается на усмотрение работающей библиотеки. 
	/// </para>
	/// </remarks>
	internal abstract class InternalScriptLanguage : ScriptLanguage
	{
		/// <summary>
		/// A back reference to the owning engine, set once by the constructor.
		/// </summary>
		private readonly ScriptEngineService engine;

		/// <summary>
		/// Возвращает название скриптового транслятора. 
		/// </summary>
		/// <value>
		/// Устройство синтаксического анализа должно возвращать текущее значение.
		/// Если на данный момент сервис скриптов зарегистрировал устройство синтаксического анализа под заявленным именем, тогда сервис скриптов будет использовать данное устройство синтаксического анализа.
		/// </value>
		public abstract String Name { get; }

		/// <summary>
		/// Выполняет синтаксический анализ скрипта, представленного в формате потока текста.
		/// </summary>
		/// <remarks>Метод выполняется в контексте потока сервиса скриптов</remarks>
		public abstract InternalExpressionTree Parse(IScriptEngineSanboxService sanboxedService, TextReader scriptReader);

		/// <summary>
		/// Выполняет синтаксический анализ скрипта, представленного в формате текста.
		/// </summary>
		/// <remarks>Метод выполняется в контексте потока сервиса скриптов</remarks>
		public abstract InternalExpressionTree Parse(IScriptEngineSanboxService sanboxedService, String scriptText);

		/// <summary>
		/// The constructor is internal, so languages can only be derived inside this assembly.
		/// </summary>
		internal InternalScriptLanguage(ScriptEngineService engine)
		{
			this.engine = engine;
		}

		/// <summary>
		/// Возвращает сервис движка скриптов
		/// </summary>
		public ScriptEngineService Engine
		{
			get { return engine; }
		}

		public String MakeSubscript(List<ScriptCommandMetadata> commandQueue)
		{
			return String.Empty;
		}
	}
}
