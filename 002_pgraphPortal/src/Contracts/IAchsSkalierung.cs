namespace pGraph.Contracts
{
    /// <summary>
    /// Skalierung einer Achse: unterster und oberster Skalenwert und das Intervall dazwischen
    /// </summary>
    public interface IAchsSkalierung
    {
        void CalculateMinMaxAchse(double minWert, double maxWert);

        double Intervall { get; }

        double ObersterSkalenWert { get; }

        double UntersterSkalenWert { get; }
    }
}
