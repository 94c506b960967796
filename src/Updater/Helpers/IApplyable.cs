namespace RalteVik.Updater
{
    /// <summary>
    /// Interface para classe que implementa a capacidade de serem aplicados
    /// </summary>
    public interface IApplyable
    {
        /// <summary>
        /// Indica que a execução do objeto pode ser chamada
        /// </summary>
        bool CanApply { get; }

        /// <summary>
        /// Chama a execução do objeto
        /// </summary>
        void Apply();
    }
}
