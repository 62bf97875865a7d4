namespace CalreLin
{
    /// <summary>
    /// Backup numbers of the FK terminal's enrol slots: fingerprints 0-9, password 10, card 11,
    /// face 12, palm veins 13-16.
    /// </summary>
    public enum enumBackupNumberType
    {
        BACKUP_FP_0 = 0,
        BACKUP_FP_1 = 1,
        BACKUP_FP_2 = 2,
        BACKUP_FP_3 = 3,
        BACKUP_FP_4 = 4,
        BACKUP_FP_5 = 5,
        BACKUP_FP_6 = 6,
        BACKUP_FP_7 = 7,
        BACKUP_FP_8 = 8,
        BACKUP_FP_9 = 9,
        BACKUP_PSW = 10,
        BACKUP_CARD = 11,
        BACKUP_FACE = 12,
        BACKUP_PALMVEIN_0 = 13,
        BACKUP_PALMVEIN_1 = 14,
        BACKUP_PALMVEIN_2 = 15,
        BACKUP_PALMVEIN_3 = 16
    }
}
