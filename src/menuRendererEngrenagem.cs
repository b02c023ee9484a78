namespace DalvoLor
{
    // menu de temas do ConfiguracaoCor
    class menuRendererEngrenagem : contextMenuRenderer
    {
    }
}
