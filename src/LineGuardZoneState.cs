namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    /// <summary>
    /// Numeric values 0 to 3 follow declaration order; reordering changes stored codes.
    /// </summary>
    public enum LineGuardZoneState
    {
        Norma, // 0 - вне зоны
        Alarm, // 1 - в зоне сигнальной
        KZ, // 2 - в зоне кр. заб.
        Break // 3 - связи нет
    };// состояние бортового
}
