namespace SelvoNor { public class MkCSV_Backup { public static void MkBackup(string key) { } } }
