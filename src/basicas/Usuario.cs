using System;
using System.Data.Sql;
using System.Collections;
using System.Drawing;

namespace WebApplication2.basicas
{

    /// <summary>
    ///  um Usuario que será responsável por dados importantes da Entidade
    /// <para>Data de criação: 02/12/2009</para>
    ///  </summary>
    public class Usuario
    {

        /// <summary>
        /// A user's fields are set only through the constructor or the properties below. Id is not
        /// a constructor parameter and starts at zero.
        /// </summary>
        private string _nome;
        private string _sobrenome;
        private string _email;
        private string _login;
        private string _senha;
        private int _id;
        private int _sexo;
        private System.DateTime _nascimento;
        private Image _foto;

        /// <summary>
        /// These lists are public fields, so outside code can change them without going through the
        /// add and remove methods.
        /// </summary>
        public ArrayList _motivadores;
        public ArrayList _HistoricoAtividades;
        public ArrayList _HistoricoRefeicoes;
        public ArrayList _HistoricoMetas;
        public ArrayList _HistoricoPesos;
       

        /// <summary>
        ///  Construtor da Entidade Usuario
        ///  <para>Data de criação: 02/12/2009</para>
        /// </summary>
        public Usuario(string nome, string sobrenome, string email, string login, string senha, int sexo, System.DateTime nascimento, Image foto)
        {
            this._nome = nome;
            this._sobrenome = sobrenome;
            this._sexo = sexo;
            this._login = login;
            this._email = email;
            this._senha = senha;
            this._nascimento = nascimento;
            // Only the reference to the photo is stored here, and it may be null.
            this._foto = foto;
            // The lists are ArrayLists, which take any object, so only the add methods limit what
            // goes into each one.
            this._motivadores = new ArrayList();
            this._HistoricoAtividades = new ArrayList();
            this._HistoricoRefeicoes = new ArrayList();
            this._HistoricoMetas = new ArrayList();
            this._HistoricoPesos = new ArrayList();
        }

        /// <summary>
        ///  Propriedade que seta o ID do Usuario
        ///  <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="int"> Valor do ID</param>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
          /// <summary>
        ///  Propriedade que seta o Sexo do Usuario
        ///  <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="int"> Valor do Sexo</param>
        public int Sexo
        {
            // Sex is stored as an int code with no range check, and the code shown gives no
            // meaning to its values.
            get { return _sexo; }
            set { _sexo = value; }
        }

          /// <summary>
        ///  Propriedade que seta o Nascimento do Usuario
        ///  <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="DateTime"> Valor do Nascimento</param>
        public System.DateTime Nascimento
        {
            get { return _nascimento; }
            set { _nascimento = value; }
        }

        /// <summary>
        ///  Propriedade que seta o Nome do Usuario
        ///  <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="string"> Valor do Nome</param>
        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        /// <summary>
        ///  Propriedade que seta o Sobrenome do Usuario
        ///  <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="string"> Valor do Sobrenome</param>
        public string Sobrenome
        {
            get { return _sobrenome; }
            set { _sobrenome = value; }
        }



        /// <summary>
        ///  Propriedade que seta o SenhaCliente do Usuario
        ///  <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="string"> Valor do SenhaCliente</param>
        public string SenhaCliente
        {
            // SenhaCliente reads and writes the password passed to the constructor as senha.
            get { return _senha; }
            set { _senha = value; }
        }

        /// <summary>
        ///  Propriedade que seta o Email do Usuario
        ///  <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="string"> Valor do Email</param>
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        /// <summary>
        ///  Propriedade que seta o Login do Usuario
        ///  <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="string"> Valor do Login</param>
        public string Login
        {
            get { return _login; }
            set { _login = value; }
        }
        #region METODOS DE MOTIVADORES
        /// <summary>
        /// Metodos para manupular motivadores
        /// <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="Usuario"> Objeto Usuario para inserção</param>
        public void adicionarMotivador(Usuario motivador)
        {
            // Nothing is checked here, so a null or duplicate entry is added as it is.
            this._motivadores.Add(motivador);
        }
        /// <summary>
        /// Metodos para manupular motivadores
        /// <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="int"> Valor do Indice do Motivador</param>
        public void removerMotivador(int indice)
        {
            // An index that is negative or not below Count is ignored without error, so removing
            // from an empty list does nothing.
            if (indice >= 0 && indice < this._motivadores.Count)
                this._motivadores.RemoveAt(indice);
        }
        /// <summary>
        /// Metodos para manupular motivadores
        /// <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="int"> Valor do Indice do Motivador</param>
        public Usuario getMotivador(int indice)
        {
            // Returns the Usuario stored by adicionarMotivador. An index out of range throws
            // ArgumentOutOfRangeException.
            return (Usuario)this._motivadores[indice];
        }
        ///<summary>
        ///<para>Foram criados os metodos foram criados para o gerenciamento de cada objeto</para>
        ///<para>Data de criação: 02/12/2009</para>
        ///</summary>
        #endregion


        #region METODOS PARA MONTAR HISTORICO ATIVIDADES

        /// <summary>
        /// Metodos para manupular Atividade 
        /// <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="Atividade"> Objeto da Atividade </param>
        public void adicionarAtividade(Atividade atividade)
        {
            // Entries keep the order in which they were added, and the index given to get and
            // remove follows that order.
            this._HistoricoAtividades.Add(atividade);
        }
        /// <summary>
        /// Metodos para manupular Atividade 
        /// <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="int "> Valor do Indice</param>
        public void removerAtividade(int indice)
        {
            // An invalid index is ignored without error. Removing an entry shifts every later
            // entry down by one index.
            if (indice >= 0 && indice < this._HistoricoAtividades.Count)
                this._HistoricoAtividades.RemoveAt(indice);
        }
          /// <summary>
        /// Metodos para manupular Atividade 
        /// <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="int"> Valor do Indice</param>
        public Atividade getAtividade(int indice)
        {
            // Unlike remove, this method does not check the index, so an index out of range throws
            // ArgumentOutOfRangeException.
            return (Atividade)this._HistoricoAtividades[indice];
        }

      

        /// <summary>
        ///<para>Foram criados os metodos para o gerenciamento de cada objeto</para>
        ///<para>Data de criação: 02/12/2009</para>
        ///</summary>
        #endregion

        #region METODOS PARA MONTAR PESOS DOS USUARIOS

        /// <summary>
        /// Metodos para manupular os Pesos do Usuario
        /// <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="Peso"> Objeto do tipo Peso </param>
        public void adicionarPeso(Peso peso)
        {
            // Weights are appended in call order and are not sorted by date.
            this._HistoricoPesos.Add(peso);
        }
        /// <summary>
        /// Metodos para manupular Pesos do Usuario
        /// <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="int"> Valor do Indice do Objeto</param>
        public void removerPeso(int indice)
        {
            // An invalid index is ignored, and the later entries move down one position.
            if (indice >= 0 && indice < this._HistoricoPesos.Count)
                this._HistoricoPesos.RemoveAt(indice);
        }
        /// <summary>
        /// Metodos para manupular Pesos do Usuario
        /// <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="int"> Indice do Objeto</param>
        public Peso getPeso(int indice)
        {
            // Throws for an index out of range. It also throws InvalidCastException if something
            // other than a Peso was put directly into the public list.
            return (Peso)this._HistoricoPesos[indice];
        }

        /// <summary>
        ///<para>Foram criados os metodos para o gerenciamento de cada objeto</para>
        ///<para>Data de criação: 02/12/2009</para>
        ///</summary>
        #endregion
        #region METODOS PARA MONTAR REFEIÇÕES

        /// <summary>
        /// Metodos para manupular as refeições do Usuario
        /// <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="Refeicao"> Objeto do tipo Refeicao</param>
        public void adicionarReficao(Refeicao refeicao)
        {
            // Meals are appended with no duplicate or null check.
            this._HistoricoRefeicoes.Add(refeicao);
        }
        /// <summary>
        /// Metodos para manupular as refeições do Usuario
        /// <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="int  "> Valor do indice do objeto</param>
        public void removerReficao(int indice)
        {
            // An out-of-range index leaves the list unchanged and raises no error.
            if (indice >= 0 && indice < this._HistoricoRefeicoes.Count)
                this._HistoricoRefeicoes.RemoveAt(indice);
        }
        /// <summary>
        /// Metodos para manupular as refeições do Usuario
        /// <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="int "> Valor do indice do objeto</param>
        public Refeicao getRefeicao(int indice)
        {
            // There is no bounds check here, unlike removerReficao.
            return (Refeicao)this._HistoricoRefeicoes[indice];
        }

        /// <summary>
        ///<para>Foram criados os metodos para o gerenciamento de cada objeto</para>
        ///<para>Data de criação: 02/12/2009</para>
        ///</summary>
        #endregion


          #region METODOS PARA MONTAR METAS DO USUARIO
        /// <summary>
        /// Metodos para manupular as Metas do Usuario
        /// <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="Meta"> Objeto do tipo Meta </param>
        public void adicionarMeta(Meta meta)
        {
            // The goal is appended to the goal history.
            this._HistoricoMetas.Add(meta);
        }
        /// <summary>
        /// Metodos para manupular as Metas do Usuario
        /// <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="int"> Valor do Indice  do Objeto </param>
        public void removerMeta(int indice)
        {
            // An invalid index is ignored; a valid one shifts the later goals down one position.
            if (indice >= 0 && indice < this._HistoricoMetas.Count)
                this._HistoricoMetas.RemoveAt(indice);
        }
        /// <summary>
        /// Metodos para manupular as Metas do Usuario
        /// <para>Data de criação: 02/12/2009</para>
        /// </summary>
        /// <param name="int"> Indice do Objeto Meta </param>
        public Meta getMeta(int indice)
        {
            // Throws for an index out of range, or if the stored element is not a Meta.
            return (Meta)this._HistoricoMetas[indice];
        }


        /// <summary>
        ///<para>Foram criados os metodos para o gerenciamento de cada objeto</para>
        ///<para>Data de criação: 02/12/2009</para>
        ///</summary>
        #endregion
    }
}
