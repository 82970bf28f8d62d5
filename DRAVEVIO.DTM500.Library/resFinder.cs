// this class is only used to find the resource file
internal class resFinder {}
