namespace SydaVia.AiXML
{
    /// <summary>
    /// 디자인 폼 컨트롤 공통 인터페이스: DB 필드 이름과 값을 주고받는다.
    /// </summary>
    public interface Interface_ValueComm_DesignForm
    {
        void setActionMode(int in_mode);
        string zDbFieldName { get; set; }
        string getDbFieldName();
        string getText();
        void setTesx(string in_String);
    }
}
