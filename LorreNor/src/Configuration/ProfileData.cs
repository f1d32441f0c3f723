namespace LorreNor.Configuration
{
    using System;

    /// <summary>
    /// Base for settings profiles. A profile reports problems through Validate instead of throwing.
    /// </summary>
    public abstract class ProfileData
    {
        protected ProfileData() { }

        /// <summary>
        /// Выполнить валидацию профиля.
        /// </summary>
        /// <param name="ex">Исключение, возникшее при валидации.</param>
        /// <returns>Если валидация прошла успешно, то true, иначе false.</returns>
        public abstract bool Validate(out Exception ex);
    }
}
