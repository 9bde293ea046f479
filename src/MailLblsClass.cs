namespace Organization { public class MailLblsClass { public static void LabelSetUP(string[,] a, int c) { } } }
