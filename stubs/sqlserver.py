#!/usr/bin/env python3
"""Substituto do SQL Server (nao e o SQL Server): responde ao System.Data.SqlClient do Mono.

Escuta em 127.0.0.1 na porta dada e fala a parte do TDS que o SqlClient usa aqui: o PRELOGIN
(respondido sem criptografia), o LOGIN7 (aceito sem conferir usuario e senha) e os lotes de SQL,
cujo texto vai para um arquivo SQLite, criado de src/App_Data/usuario.sql quando ainda nao existe.

Uso: python3 stubs/sqlserver.py PORTA ARQUIVO
"""
import contextlib
import os
import socketserver
import sqlite3
import struct
import sys

ESQUEMA = os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', 'src', 'App_Data', 'usuario.sql')

PRELOGIN, LOGIN7, LOTE_SQL, RESPOSTA = 0x12, 0x10, 0x01, 0x04
LOGINACK, ERRO, DONE = 0xAD, 0xAA, 0xFD
DONE_ERRO, DONE_CONTAGEM = 0x02, 0x10


def texto(s, formato='B'):
    # B_VARCHAR ou US_VARCHAR: o numero de caracteres, depois o texto em UTF-16LE.
    return struct.pack('<' + formato, len(s)) + s.encode('utf-16-le')


def token(tipo, corpo):
    return struct.pack('<BH', tipo, len(corpo)) + corpo


def done(status, linhas):
    return struct.pack('<BHHQ', DONE, status, 0, linhas)


class Conexao(socketserver.BaseRequestHandler):

    def ler(self, tamanho):
        dados = b''
        while len(dados) < tamanho:
            parte = self.request.recv(tamanho - len(dados))
            if not parte:
                raise EOFError
            dados += parte
        return dados

    def mensagem(self):
        # Uma mensagem pode vir em varios pacotes; o bit 1 do status marca o ultimo.
        dados = b''
        while True:
            tipo, status, tamanho = struct.unpack('>BBH', self.ler(8)[:4])
            dados += self.ler(tamanho - 8)
            if status & 1:
                return tipo, dados

    def handle(self):
        banco = sqlite3.connect(self.server.arquivo)
        try:
            while True:
                tipo, dados = self.mensagem()
                if tipo == PRELOGIN:
                    # Opcoes VERSION e ENCRYPTION (2 = nao suportada), o fim das opcoes, e os valores.
                    resposta = struct.pack('>BHHBHHB', 0, 11, 6, 1, 17, 1, 0xFF) + bytes(6) + b'\x02'
                elif tipo == LOGIN7:
                    # Responde com a versao do TDS que o cliente pediu, em ordem big-endian.
                    resposta = token(LOGINACK, b'\x01' + dados[4:8][::-1] + texto('sqlserver.py') + bytes(4))
                    resposta += done(0, 0)
                elif tipo == LOTE_SQL:
                    resposta = self.lote(banco, dados)
                else:
                    break
                self.request.sendall(struct.pack('>BBHHBB', RESPOSTA, 1, 8 + len(resposta), 0, 1, 0) + resposta)
        except EOFError:
            pass
        finally:
            banco.close()

    def lote(self, banco, dados):
        # O lote comeca pelos ALL_HEADERS, cujo tamanho total vem nos 4 primeiros bytes.
        sql = dados[struct.unpack('<I', dados[:4])[0]:].decode('utf-16-le')
        try:
            linhas = banco.execute(sql).rowcount
            banco.commit()
            return done(DONE_CONTAGEM if linhas >= 0 else 0, max(linhas, 0))
        except sqlite3.Error as erro:
            banco.rollback()
            corpo = struct.pack('<iBB', 50000, 1, 16) + texto(str(erro), 'H') + texto('sqlserver.py') + texto('')
            return token(ERRO, corpo + struct.pack('<i', 1)) + done(DONE_ERRO, 0)


class Servidor(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    porta, arquivo = int(sys.argv[1]), sys.argv[2]
    if not os.path.exists(arquivo):
        with open(ESQUEMA) as esquema, contextlib.closing(sqlite3.connect(arquivo)) as banco:
            banco.executescript(esquema.read())
    with Servidor(('127.0.0.1', porta), Conexao) as servidor:
        servidor.arquivo = arquivo
        servidor.serve_forever()


if __name__ == '__main__':
    main()
