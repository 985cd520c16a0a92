public class GlobalProperties : SingletonBehaviour<GlobalProperties> {

	public string AppVersion;
}
