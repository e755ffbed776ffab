/*
 * Tests single scripts: the menu's sweeping and colouring objects, screen-width rectangles, the
 * game's timer colours and ranking insertion. The scene tests build their scene through a new
 * Anfitrion or PruebasJuego.Jugar, then run frames or call the script directly.
 */
using UnityEngine;
using Xunit;

// The stand-ins hold static state (the scene, the preferences), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PruebasComponentes
{
    [Fact]
    public void HorizontalVaYVuelveEntreMenosDiezYDiez()
    {
        new Anfitrion();
        Transform barrido = GameObject.Find("Barrido").transform;
        Assert.Equal(0.5f, barrido.position.x);
        // The constructor's frame leaves x at 0.5, so at 0.5 a frame: 19 more frames reach 10, one
        // more turns back to 9.5, 39 more reach -10 and one more turns to -9.5.
        for (int i = 0; i < 19; i++) Motor.EjecutarFotograma(Anfitrion.fotograma);
        Assert.Equal(10f, barrido.position.x);
        Motor.EjecutarFotograma(Anfitrion.fotograma);
        Assert.Equal(9.5f, barrido.position.x);
        for (int i = 0; i < 39; i++) Motor.EjecutarFotograma(Anfitrion.fotograma);
        Assert.Equal(-10f, barrido.position.x);
        Motor.EjecutarFotograma(Anfitrion.fotograma);
        Assert.Equal(-9.5f, barrido.position.x);
    }

    [Fact]
    public void CambiarColorPintaElObjetoAlEmpezar()
    {
        new Anfitrion();
        // The constructor's first frame has already run CambiarColor's start-up code, which paints
        // the colour Escenas gave it.
        Color color = GameObject.Find("Coloreado").GetComponent<Renderer>().material.color;
        Assert.Equal(new Color(0f, 0.5f, 1f), color);
    }

    [Fact]
    public void SampleAppUIRectEscalaTodoPorElAnchoDeLaPantalla()
    {
        Screen.width = 1000;
        // Every rectangle value is a fraction of the width, y and height included: 0.25 × 1000
        // gives 250.
        Rect rect = new SampleAppUIRect(0.1f, 0.5f, 0.2f, 0.25f).rect;
        Assert.Equal((100f, 500f, 200f, 250f), (rect.x, rect.y, rect.width, rect.height));
    }

    [Fact]
    public void ColoresDelTemporizador()
    {
        PruebasJuego.Jugar("facil");
        PanelInformacion panel = PruebasJuego.Objetivo<PanelInformacion>();
        TextMesh temporizador = GameObject.Find("Temporizador").GetComponent<TextMesh>();
        // Sets the timer to the given seconds and reads back its text and colour name; 4 is the
        // last green, 3 and 2 are yellow, 1 and 0 are red.
        string Color(int segundos)
        {
            panel.actualizarTemporizador(segundos);
            return temporizador.text + " " + Anfitrion.NombreColor(temporizador.color);
        }
        Assert.Equal("4 verde", Color(4));
        Assert.Equal("3 amarillo", Color(3));
        Assert.Equal("2 amarillo", Color(2));
        Assert.Equal("1 rojo", Color(1));
        Assert.Equal("0 rojo", Color(0));
    }

    [Fact]
    public void RankingGuardaLosCincoMejoresDeMayorAMenor()
    {
        int[] guardados = { 50, 40, 30, 20, 10 };
        for (int i = 0; i < 5; i++) PlayerPrefs.SetInt("ranking" + (i + 1), guardados[i]);
        Ranking ranking = new GameObject("Ranking").AddComponent<Ranking>();

        // 35 passes 30 at place three, which then carries 30 to place four and 20 to place five,
        // dropping 10.
        ranking.actualizarRanking(35);
        Assert.Equal(new[] { 50, 40, 35, 30, 20 }, Ranking());

        ranking.actualizarRanking(5);
        Assert.Equal(new[] { 50, 40, 35, 30, 20 }, Ranking());
    }

    private static int[] Ranking()
    {
        int[] ranking = new int[5];
        for (int i = 0; i < 5; i++) ranking[i] = PlayerPrefs.GetInt("ranking" + (i + 1));
        return ranking;
    }
}
