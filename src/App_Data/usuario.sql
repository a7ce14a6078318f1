CREATE TABLE usuario (
    nome VARCHAR(50),
    sobrenome VARCHAR(50),
    email VARCHAR(50),
    login VARCHAR(50),
    nascimento VARCHAR(10),
    sexo INT
);
