namespace VpxClient.VMMigration {
internal class MethodActionBuilder { } }
